/*
 * xUnit tests that drive MainForm through its controls by name and check both the grids and the
 * SQLite file ad.db. Each test gets its own empty temporary working directory, so the form and
 * Query both open an ad.db found there, and the PNG files the helpers write are created there too.
 * Helpers fill text boxes and click buttons. Refused counts and closes extra windows while a
 * button click runs. Rows and Query turn grid rows and result rows into pipe-joined strings, so
 * one string-array assertion checks both.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SelfAdEditor.Tests
{
    public class MainFormTests : IDisposable
    {
        private readonly MainForm form_;

        public MainFormTests()
        {
            // A new GUID-named folder per test keeps one test's database and images out of the
            // next.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            // The working directory must change before the form is built, because ad.db is opened
            // by the relative name "ad.db".
            Environment.CurrentDirectory = dir;
            form_ = new MainForm();
            // Showing the form creates its window handles, which the grid and button interactions
            // below depend on.
            form_.Show();
        }

        public void Dispose()
        {
            form_.Dispose();
        }

        [Fact]
        public void StartCreatesDatabaseAndListsAds()
        {
            // sqlite_sequence is left out because SQLite adds it by itself for AUTOINCREMENT
            // tables, so it is not one of the app's tables.
            Assert.Equal(new[] { "ad", "client", "image" },
                         Query("SELECT name FROM sqlite_master WHERE type='table' AND name<>'sqlite_sequence' ORDER BY name"));
            Assert.Equal(new[] { "ID", "広告名", "URL", "説明" },
                         Main.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
        }

        [Fact]
        public void AddAdInsertsThenUpdatesSameURL()
        {
            AddAd("A", "http://a", "説明");
            AddAd("B", "http://a", "説明2");
            // Reusing the URL updates the existing row, so it keeps id 1 and takes the second name
            // and description.
            Assert.Equal(new[] { "1|B|http://a|説明2" }, Rows(Main));
        }

        [Fact]
        public void AddClientAddsRowWithGuidAndShowsClients()
        {
            Find<TextBox>("ClientTextBox").Text = "客";
            Find<Button>("AddClientButton").PerformClick();
            Assert.True(Find<RadioButton>("ClientRadioButton").Checked);
            string[] row = Rows(Main).Single().Split('|');
            Assert.Equal("客", row[1]);
            Guid id;
            Assert.True(Guid.TryParse(row[2], out id));
        }

        [Fact]
        public void RadioButtonsSwitchList()
        {
            Find<RadioButton>("ClientRadioButton").Checked = true;
            Assert.Equal(3, Main.ColumnCount);
            Find<RadioButton>("AdRadioButton").Checked = true;
            Assert.Equal(4, Main.ColumnCount);
        }

        [Fact]
        public void RowClickListsOnlyThatAdsImages()
        {
            AddAd("A", "http://a", "a");
            AddAd("B", "http://b", "b");
            AddImage(1, "a.png");
            AddImage(0, "b.png");
            Click(1);
            // AddImage(1, ...) selects grid row 1, which is ad B with id 2, so a.png is stored
            // with ad id 2. Clicking row 1 lists only that image: id 1, name, width 3, height 2,
            // ad 2. b.png belongs to ad 1 and is left out.
            Assert.Equal(new[] { "1|a.png|3|2|2" }, Rows(Images));
        }

        [Fact]
        public void AddImageStoresSizeAndAdId()
        {
            AddAd("A", "http://a", "a");
            AddImage(0, "a.png");
            // Columns are image id, file name, width, height and ad id; width 3 and height 2 come
            // from the bitmap AddImage writes.
            Assert.Equal(new[] { "1|a.png|3|2|1" }, Query("SELECT * FROM image"));
            Assert.Equal(new[] { "1|a.png|3|2|1" }, Rows(Images));
        }

        [Fact]
        public void MainDeleteRemovesAdWithImagesAndClient()
        {
            AddAd("A", "http://a", "a");
            AddAd("B", "http://b", "b");
            AddImage(0, "a.png");
            Main.CurrentCell = Main.Rows[0].Cells[1];
            Main.ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal(new[] { "2|B|http://b|b" }, Rows(Main));
            Assert.Empty(Query("SELECT * FROM image"));

            Find<TextBox>("ClientTextBox").Text = "客";
            Find<Button>("AddClientButton").PerformClick();
            Main.CurrentCell = Main.Rows[0].Cells[0];
            Main.ContextMenuStrip.Items[0].PerformClick();
            Assert.Empty(Rows(Main));
            Assert.Empty(Query("SELECT * FROM client"));
        }

        [Fact]
        public void ImageDeleteRemovesSelectedImage()
        {
            AddAd("A", "http://a", "a");
            AddImage(0, "a.png");
            AddImage(0, "b.png");
            Images.CurrentCell = Images.Rows[0].Cells[1];
            Images.ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal(new[] { "2|b.png|3|2|1" }, Query("SELECT * FROM image"));
            Assert.Equal(new[] { "2|b.png|3|2|1" }, Rows(Images));
        }

        [Fact]
        public void ClearEmptiesInputs()
        {
            string[] boxes = { "NameTextBox", "URLTextBox", "DescriptionTextBox", "FileNameTextBox", "ClientTextBox" };
            foreach (string box in boxes)
            {
                Find<TextBox>(box).Text = "x";
            }
            Find<Button>("ClearButton").PerformClick();
            Assert.All(boxes, box => Assert.Equal("", Find<TextBox>(box).Text));
        }

        [Fact]
        public void AddAdWithEmptyFieldIsRefused()
        {
            string[] boxes = { "NameTextBox", "URLTextBox", "DescriptionTextBox" };
            foreach (string box in boxes)
            {
                // Each pass fills all three fields without clicking, then blanks one field, so
                // each field is checked by itself.
                AddAd("A", "http://a", "a", false);
                Find<TextBox>(box).Text = "";
                Assert.Equal(1, Refused(Find<Button>("AddAdButton")));
            }
            Assert.Empty(Query("SELECT * FROM ad"));
        }

        [Fact]
        public void AddClientWithExistingNameIsRefused()
        {
            Find<TextBox>("ClientTextBox").Text = "客";
            Find<Button>("AddClientButton").PerformClick();
            Assert.Equal(1, Refused(Find<Button>("AddClientButton")));
            Assert.Single(Query("SELECT * FROM client"));
        }

        [Fact]
        public void AddImageRefusesSameNameAndNonImage()
        {
            AddAd("A", "http://a", "a");
            AddImage(0, "a.png");
            // FileNameTextBox still holds a.png's path from AddImage, so this repeats the same
            // file name.
            Assert.Equal(1, Refused(Find<Button>("AddImageButton")));
            File.WriteAllText("b.png", "not an image");
            Find<TextBox>("FileNameTextBox").Text = Path.GetFullPath("b.png");
            Assert.Equal(1, Refused(Find<Button>("AddImageButton")));
            Assert.Single(Query("SELECT * FROM image"));
        }

        private DataGridView Images
        {
            get { return Find<DataGridView>("ImageDataGridView"); }
        }

        private void AddAd(string name, string url, string description, bool click = true)
        {
            Find<TextBox>("NameTextBox").Text = name;
            Find<TextBox>("URLTextBox").Text = url;
            Find<TextBox>("DescriptionTextBox").Text = description;
            if (click)
            {
                Find<Button>("AddAdButton").PerformClick();
            }
        }

        private void AddImage(int row, string name)
        {
            // Writes a 3 by 2 PNG into the working directory, so every test image has known
            // dimensions.
            using (Bitmap bitmap = new Bitmap(3, 2))
            {
                bitmap.Save(name, ImageFormat.Png);
            }
            // The current cell picks the ad by grid row, so row 0 is the first ad listed.
            Main.CurrentCell = Main.Rows[row].Cells[0];
            Find<TextBox>("FileNameTextBox").Text = Path.GetFullPath(name);
            Find<Button>("AddImageButton").PerformClick();
        }

        private void Click(int row)
        {
            // OnCellMouseClick is protected on DataGridView, so reflection is used to raise
            // CellMouseClick for column 0 of the given row.
            MethodInfo method = typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
            method.Invoke(Main, new object[] { new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        private int Refused(Button button)
        {
            int shown = 0;
            // The Tick handler counts each open form other than form_ and closes it. Ticks run
            // only when messages are pumped during PerformClick, so a click that opens no window
            // returns 0.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the form list first, because closing a form while enumerating
                    // OpenForms would change the collection.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != form_).ToList())
                    {
                        shown++;
                        form.Close();
                    }
                };
                timer.Start();
                button.PerformClick();
            }
            return shown;
        }

        private static string[] Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                       .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        private DataGridView Main
        {
            get { return Find<DataGridView>("MainDataGridView"); }
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches every nested control and takes the first match. The call throws if no
            // control has that name, or if the match is not a T.
            return (T)form_.Controls.Find(name, true)[0];
        }

        private string[] Query(string sql)
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=ad.db"))
            using (SQLiteCommand command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = sql;
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    // Each record becomes its field values joined by '|' in column order, the same
                    // format Rows uses, so database and grid results can be compared to the same
                    // strings.
                    return reader.Cast<System.Data.IDataRecord>().Select(r => string.Join("|", Enumerable.Range(0, r.FieldCount).Select(r.GetValue))).ToArray();
                }
            }
        }
    }
}
