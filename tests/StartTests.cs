/*
 * Checks that the main window opens on the stored entries and totals. It also checks that a store
 * folder with no database is reported and no database file is made.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Finances.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_shows_the_stored_entries_and_totals()
        {
            BazaWork db = Ui.Seeded();
            Assert.True(db.IsConected);
            db.InsertZapis(new _zapis { ID_TYP = 2, ID_CLIENT = 1, ID_VALUTA = 1, SUMMA = 30, PRYM = "bread" });

            Finance main = new Finance(db);

            Assert.Equal("Home Finances", main.Text);
            ListView list = Ui.Get<ListView>(main, "listViewPR");
            Assert.Equal("bread", Assert.Single(list.Items.Cast<ListViewItem>()).SubItems[2].Text);
            // The single 30 UAH expense gives a balance of -30.00 UAH.
            Assert.Equal(StringsUA.S_Balance + ": -30.00 UAH", Ui.Get<ToolStripStatusLabel>(main, "StatusLabelBalancePR").Text);
        }

        [Fact]
        public void A_missing_store_is_reported_and_not_made()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // This is set up before the constructor, which shows one box; the recorded caption and
            // text begin with S_DBErrorConn.
            var said = Ui.Answer(DialogResult.OK);

            BazaWork db = new BazaWork(dir, "1");

            Assert.False(db.IsConected);
            Assert.StartsWith(StringsUA.S_DBErrorConn, Assert.Single(said));
            Assert.False(File.Exists(Path.Combine(dir, "Data", "finance.fdb")));
        }
    }
}
