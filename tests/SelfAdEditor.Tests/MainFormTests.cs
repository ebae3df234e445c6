using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelfAdEditor.Tests
{
    public class MainFormTests : IDisposable
    {
        private readonly MainForm form_;

        public MainFormTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            form_ = new MainForm();
            form_.Show();
        }

        public void Dispose()
        {
            form_.Dispose();
        }

        [Fact]
        public void StartCreatesDatabaseAndListsAds()
        {
            Assert.Equal(new[] { "ad", "client", "image" },
                         Query("SELECT name FROM sqlite_master WHERE type='table' AND name<>'sqlite_sequence' ORDER BY name"));
            Assert.Equal(new[] { "ID", "広告名", "URL", "説明" },
                         Main.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
        }

        private DataGridView Main
        {
            get { return Find<DataGridView>("MainDataGridView"); }
        }

        private T Find<T>(string name) where T : Control
        {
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
                    return reader.Cast<System.Data.IDataRecord>().Select(r => string.Join("|", Enumerable.Range(0, r.FieldCount).Select(r.GetValue))).ToArray();
                }
            }
        }
    }
}
