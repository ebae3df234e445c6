using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;

namespace SelfAdEditor
{
    public partial class MainForm : Form
    {
        private SQLiteConnection connection_;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            OpenDB();
            ShowAdList();
            ShowImages(0);
            AdRadioButton.Checked = true;
        }

        private void OpenDB()
        {
            string path = "ad.db";

            connection_ = new SQLiteConnection("Data Source=" + path);
            connection_.Open();

            using (SQLiteCommand command = connection_.CreateCommand())
            {
                bool ad_table = false;
                bool image_table = false;
                bool client_table = false;
                command.CommandText = "SELECT * FROM sqlite_master WHERE type='table'";

                using(SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string table = reader["tbl_name"].ToString();
                        if(table.Equals("ad") == true)
                        {
                            ad_table = true;
                        }
                        else if(table.Equals("image") == true)
                        {
                            image_table = true;
                        }
                        else if(table.Equals("client") == true)
                        {
                            client_table = true;
                        }
                    }
                }

                if(ad_table == false)
                {
                    command.CommandText = "create table ad(" +
                        "id INTEGER PRIMARY KEY AUTOINCREMENT, " +
                        "name TEXT, " +
                        "url TEXT, " +
                        "description TEXT)";
                    command.ExecuteNonQuery();
                }

                if(image_table == false)
                {
                    command.CommandText = "create table image(" + 
                        "id INTEGER PRIMARY KEY AUTOINCREMENT, " +
                        "name TEXT, " +
                        "width INTEGER, " +
                        "height INTEGER, " +
                        "adid INTEGER )";
                    command.ExecuteNonQuery();
                }
                if(client_table == false)
                {
                    command.CommandText = "create table client(" +
                        "id INTEGER PRIMARY KEY AUTOINCREMENT, " +
                        "name TEXT, " +
                        "clientid TEXT)";
                    command.ExecuteNonQuery();
                }
            }
        }

        private void ShowAdList()
        {
            MainDataGridView.Rows.Clear();
            MainDataGridView.ColumnCount = 4;
            MainDataGridView.AutoSizeColumnsMode =
                DataGridViewAutoSizeColumnsMode.AllCells;

            string query = "SELECT * from ad";

            using(SQLiteCommand command = connection_.CreateCommand())
            {
                command.CommandText = query;

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string id = reader["id"].ToString();
                        string name = reader["name"].ToString();
                        string url = reader["url"].ToString();
                        string description = reader["description"].ToString();

                        MainDataGridView.Rows.Add(id, name, url, description);
                    }
                }
            }
            MainDataGridView.Columns[0].HeaderText = "ID";
            MainDataGridView.Columns[1].HeaderText = "広告名";
            MainDataGridView.Columns[2].HeaderText = "URL";
            MainDataGridView.Columns[3].HeaderText = "説明";
        }

        private void ShowClientList()
        {
            MainDataGridView.Rows.Clear();
            MainDataGridView.ColumnCount = 3;
            MainDataGridView.AutoSizeColumnsMode =
                DataGridViewAutoSizeColumnsMode.AllCells;

            string query = "SELECT * from client";

            using (SQLiteCommand command = connection_.CreateCommand())
            {
                command.CommandText = query;

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string id = reader["id"].ToString();
                        string name = reader["name"].ToString();
                        string clientId = reader["clientid"].ToString();

                        MainDataGridView.Rows.Add(id, name, clientId);
                    }
                }
            }
            MainDataGridView.Columns[0].HeaderText = "ID";
            MainDataGridView.Columns[1].HeaderText = "クライアント名";
            MainDataGridView.Columns[2].HeaderText = "クライアントID";
        }

        private void ShowImages(int adid)
        {
            ImageDataGridView.Rows.Clear();
            ImageDataGridView.ColumnCount = 5;
            ImageDataGridView.AutoSizeColumnsMode =
                DataGridViewAutoSizeColumnsMode.AllCells;

            string query = "SELECT * from image WHERE adid=" + adid;
            using(SQLiteCommand command = connection_.CreateCommand())
            {
                command.CommandText = query;
                
                using(SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string id = reader["id"].ToString();
                        string name = reader["name"].ToString();
                        string width = reader["width"].ToString();
                        string height = reader["height"].ToString();
                        string ad_id = reader["adid"].ToString();

                        ImageDataGridView.Rows.Add(id, name, width, height, ad_id);
                    }
                }
            }
            ImageDataGridView.Columns[0].HeaderText = "ID";
            ImageDataGridView.Columns[1].HeaderText = "画像名";
            ImageDataGridView.Columns[2].HeaderText = "幅";
            ImageDataGridView.Columns[3].HeaderText = "高さ";
            ImageDataGridView.Columns[4].HeaderText = "広告ID";
        }

        private void AdRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if(AdRadioButton.Checked == true)
            {
                ShowAdList();
            }
            else
            {
                ShowClientList();
            }
        }

        private void MainDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if(AdRadioButton.Checked == false)
            {
                return;
            }

            if(e.RowIndex >= 0 && e.RowIndex < MainDataGridView.Rows.Count)
            {
                int row_index = e.RowIndex;
                string adid_string = MainDataGridView.Rows[row_index].Cells[0].Value.ToString();
                try
                {
                    int adid = int.Parse(adid_string);
                    ShowImages(adid);
                }
                catch(Exception) {}
            }
        }

        private void AddAdButton_Click(object sender, EventArgs e)
        {
            if(NameTextBox.Text.Length == 0)
            {
                MessageBox.Show("広告名が入力されていません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if(URLTextBox.Text.Length == 0)
            {
                MessageBox.Show("URLが入力されていません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if(DescriptionTextBox.Text.Length == 0)
            {
                MessageBox.Show("説明が入力されていません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string url = URLTextBox.Text;
            string adid = FindAdFromURL(url);
            if(adid != null)
            {
                // 更新
                using (SQLiteCommand command = connection_.CreateCommand())
                {
                    command.CommandText = "update ad set " +
                                          "name=@name" +
                                          ", url=@url" +
                                          ", description=@description" +
                                          " where " +
                                          "id=@id";
                    command.Parameters.AddWithValue("@name", NameTextBox.Text);
                    command.Parameters.AddWithValue("@url", url);
                    command.Parameters.AddWithValue("@description", DescriptionTextBox.Text);
                    command.Parameters.AddWithValue("@id", adid);
                    command.ExecuteNonQuery();
                }
            }
            else
            {
                // 新規作成
                using (SQLiteCommand command = connection_.CreateCommand())
                {
                    command.CommandText = "insert into ad (name,url,description) " +
                                          "values(@name, " +
                                          "@url," +
                                          "@description )";
                    command.Parameters.AddWithValue("@name", NameTextBox.Text);
                    command.Parameters.AddWithValue("@url", url);
                    command.Parameters.AddWithValue("@description", DescriptionTextBox.Text);
                    command.ExecuteNonQuery();
                }
            }

            if(AdRadioButton.Checked == false)
            {
                AdRadioButton.Checked = true;
            }
            else
            {
                ShowAdList();
            }
        }

        private string FindAdFromURL(string url)
        {
            string adid = null;
            using(SQLiteCommand command = connection_.CreateCommand())
            {
                string query = "SELECT id from ad WHERE url=@url";
                command.CommandText = query;
                command.Parameters.AddWithValue("@url", url);

                using(SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        adid = reader["id"].ToString();
                    }
                }
            }
            return adid;
        }

        private string FindClientFromName(string name)
        {
            string clientid = null;
            using (SQLiteCommand command = connection_.CreateCommand())
            {
                string query = "SELECT id from client WHERE name=@name";
                command.CommandText = query;
                command.Parameters.AddWithValue("@name", name);

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        clientid = reader["id"].ToString();
                    }
                }
            }
            return clientid;
        }

        private void AddClientButton_Click(object sender, EventArgs e)
        {
            if(ClientTextBox.Text.Length == 0)
            {
                MessageBox.Show("クライアント名が入力されていません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string name = ClientTextBox.Text;
            string clientid = FindClientFromName(name);

            if(clientid != null)
            {
                MessageBox.Show("同じクライアント名が既にあります。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (SQLiteCommand command = connection_.CreateCommand())
            {
                command.CommandText = "insert into client (name,clientid) " +
                                      "values(@name, " +
                                      "@clientid )";
                command.Parameters.AddWithValue("@name", name);
                command.Parameters.AddWithValue("@clientid", Guid.NewGuid().ToString());
                command.ExecuteNonQuery();
            }

            if (ClientRadioButton.Checked == false)
            {
                ClientRadioButton.Checked = true;
            }
            else
            {
                ShowClientList();
            }
        }

        private void SelectImageButton_Click(object sender, EventArgs e)
        {
            if(OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = OpenFileDialog.FileName;
                FileNameTextBox.Text = path;
            }
        }

        private string FindImageFromFileName(string name)
        {
            string imageid = null;
            using (SQLiteCommand command = connection_.CreateCommand())
            {
                string query = "SELECT id from image WHERE name=@name";
                command.CommandText = query;
                command.Parameters.AddWithValue("@name", name);

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        imageid = reader["id"].ToString();
                    }
                }
            }
            return imageid;
        }

        private void AddImageButton_Click(object sender, EventArgs e)
        {
            if(AdRadioButton.Checked == false)
            {
                MessageBox.Show("広告リストが表示状態ではありません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if(FileNameTextBox.Text.Length == 0)
            {
                MessageBox.Show("画像ファイル名が入力されていません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string path = FileNameTextBox.Text;
            string name = Path.GetFileName(path);
            if(name.Length == 0)
            {
                MessageBox.Show("画像ファイル名を認識できません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MainDataGridView.SelectedCells.Count == 0)
            {
                MessageBox.Show("広告が選択されていません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataGridViewCell sc = MainDataGridView.SelectedCells[0];
            if (sc.RowIndex < 0 || sc.RowIndex >= MainDataGridView.Rows.Count)
            {
                MessageBox.Show("広告が選択されていません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string adid = MainDataGridView.Rows[sc.RowIndex].Cells[0].Value.ToString();
            if(adid == null || adid.Length == 0)
            {
                MessageBox.Show("広告が選択されていません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string imageid = FindImageFromFileName(name);
            if(imageid != null)
            {
                MessageBox.Show("同じ画像がすでに選択されています。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            Image image = null;
            try
            {
                image = Image.FromFile(path);
            }
            catch (Exception) { }
            if(image == null)
            {
                MessageBox.Show("画像ファイルを開くことが出来ません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int width = image.Width;
            int height = image.Height;

            using (SQLiteCommand command = connection_.CreateCommand())
            {
                command.CommandText = "insert into image (name,width,height,adid) " +
                                      "values(@name, " +
                                      width + ", " + height + ",@adid )";
                command.Parameters.AddWithValue("@name", name);
                command.Parameters.AddWithValue("@adid", adid);
                command.ExecuteNonQuery();
            }

            try
            {
                int ad_id = int.Parse(adid);
                ShowImages(ad_id);
            }
            catch (Exception) { }
        }

        private void DeleteAd(string id)
        {
            DeleteImageFromAd(id);

            using (SQLiteCommand command = connection_.CreateCommand())
            {
                command.CommandText = "delete from ad WHERE id=@id";
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
            }
        }

        private void DeleteImageFromAd(string adid)
        {
            using (SQLiteCommand command = connection_.CreateCommand())
            {
                command.CommandText = "delete from image WHERE adid=@adid";
                command.Parameters.AddWithValue("@adid", adid);
                command.ExecuteNonQuery();
            }
        }

        private void DeleteImage(string id)
        {
            using (SQLiteCommand command = connection_.CreateCommand())
            {
                command.CommandText = "delete from image WHERE id=@id";
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
            }
        }

        private void DeleteClient(string id)
        {
            using(SQLiteCommand command = connection_.CreateCommand())
            {
                command.CommandText = "delete from client WHERE id=@id";
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
            }
        }

        private void MainDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(AdRadioButton.Checked == true)
            {
                if (MainDataGridView.SelectedCells.Count == 0)
                {
                    MessageBox.Show("広告が選択されていません。", "エラー",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataGridViewCell sc = MainDataGridView.SelectedCells[0];
                if (sc.RowIndex < 0 || sc.RowIndex >= MainDataGridView.Rows.Count)
                {
                    MessageBox.Show("広告が選択されていません。", "エラー",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string adid = MainDataGridView.Rows[sc.RowIndex].Cells[0].Value.ToString();
                if (adid == null || adid.Length == 0)
                {
                    MessageBox.Show("広告が選択されていません。", "エラー",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DeleteAd(adid);
                ShowAdList();
                try
                {
                    int ad_id = int.Parse(adid);
                    ShowImages(ad_id);
                }
                catch (Exception) { }
            }
            else
            {
                if (MainDataGridView.SelectedCells.Count == 0)
                {
                    MessageBox.Show("クライアントが選択されていません。", "エラー",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DataGridViewCell sc = MainDataGridView.SelectedCells[0];
                if (sc.RowIndex < 0 || sc.RowIndex >= MainDataGridView.Rows.Count)
                {
                    MessageBox.Show("クライアントが選択されていません。", "エラー",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string id = MainDataGridView.Rows[sc.RowIndex].Cells[0].Value.ToString();
                if (id == null || id.Length == 0)
                {
                    MessageBox.Show("クライアントが選択されていません。", "エラー",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DeleteClient(id);
                ShowClientList();
            }
        }

        private void ImageDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ImageDataGridView.SelectedCells.Count == 0)
            {
                MessageBox.Show("広告が選択されていません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataGridViewCell sc = ImageDataGridView.SelectedCells[0];
            if (sc.RowIndex < 0 || sc.RowIndex >= ImageDataGridView.Rows.Count)
            {
                MessageBox.Show("広告が選択されていません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string imageid = ImageDataGridView.Rows[sc.RowIndex].Cells[0].Value.ToString();
            if (imageid == null || imageid.Length == 0)
            {
                MessageBox.Show("広告が選択されていません。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DeleteImage(imageid);

            if (MainDataGridView.SelectedCells.Count == 0)
            {
                return;
            }

            sc = MainDataGridView.SelectedCells[0];
            if (sc.RowIndex < 0 || sc.RowIndex >= MainDataGridView.Rows.Count)
            {
                return;
            }

            string adid = MainDataGridView.Rows[sc.RowIndex].Cells[0].Value.ToString();
            if (imageid == null || imageid.Length == 0)
            {
                return;
            }

            try
            {
                int ad_id = int.Parse(adid);
                ShowImages(ad_id);
            }
            catch(Exception) { }
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            NameTextBox.Text = "";
            URLTextBox.Text = "";
            DescriptionTextBox.Text = "";
            FileNameTextBox.Text = "";
            ClientTextBox.Text = "";
        }
    }
}
