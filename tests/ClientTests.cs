/*
 * Checks the client editor EClient against the BazaWork it is given. A client added from the main
 * window's Clients menu must be stored with its flags and reach the client filter. A client still
 * used by an entry must survive deletion while an unused one goes. Cancel must restore both the
 * shared list and the store.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Finances.Tests
{
    public class ClientTests
    {
        [Fact]
        public void A_client_added_with_its_flags_is_stored_and_offered_in_the_filter()
        {
            BazaWork db = new BazaWork(Ui.NewStore(), "1");
            Finance main = new Finance(db);
            Ui.OnShown<EClient>(c =>
            {
                Ui.Click(c, "AddClient");
                Ui.Get<TextBox>(c, "TBNazva").Text = "Bank";
                Ui.Get<CheckBox>(c, "CBDebet").Checked = false;
                Ui.Click(c, "MB_OK");
            });

            Ui.Click(main, "MenuClients");

            _client bank = Assert.Single(db.GetClient());
            Assert.Equal("Bank", bank.NAME);
            // Only the debit box was cleared, so the other three flags, left untouched, must be
            // stored as true.
            Assert.False(bank.show_in_debit);
            Assert.True(bank.show_in_prihod && bank.show_in_rozhod && bank.show_in_credit);
            // After the editor closes, the main window's client filter must hold exactly the new
            // client.
            Assert.Equal("Bank", Assert.Single(Ui.Get<ComboBox>(main, "TS_ComboBoxClient").Items.Cast<object>()).ToString());
        }

        [Fact]
        public void A_client_in_use_is_not_deleted_but_an_unused_one_is()
        {
            BazaWork db = Ui.Seeded();
            // Cafe has no entries, while the entry below uses client 1, so only Cafe may be
            // deleted.
            db.InsertClient(new _client { ID_CLIENT = 2, NAME = "Cafe" });
            db.InsertZapis(new _zapis { ID_CLIENT = 1, ID_VALUTA = 1, SUMMA = 5, PRYM = "milk" });
            EClient form = new EClient(db.GetClient(), db);
            form.Show();
            ListView list = Ui.Get<ListView>(form, "listView1");
            list.Items[0].Selected = true;
            var said = Ui.Answer(DialogResult.Yes, DialogResult.OK, DialogResult.Yes);
            Ui.Key(form, "listView1", Keys.Delete);
            list.Items[0].Selected = false;
            list.Items[1].Selected = true;
            Ui.Key(form, "listView1", Keys.Delete);

            Ui.Click(form, "MB_OK");

            // said[1] must contain milk, the comment of the entry that keeps client 1.
            Assert.Contains("milk", said[1]);
            // After OK only Shop remains in the store: the second delete was written and the first
            // was not.
            Assert.Equal("Shop", Assert.Single(db.GetClient()).NAME);
        }

        [Fact]
        public void Cancel_reverts_a_rename_and_a_flag()
        {
            BazaWork db = Ui.Seeded();
            var shared = db.GetClient();
            EClient form = new EClient(shared, db);
            form.Show();
            Ui.Get<ListView>(form, "listView1").Items[0].Selected = true;
            Ui.Get<TextBox>(form, "TBNazva").Text = "Market";
            Ui.Get<CheckBox>(form, "CBPrihod").Checked = false;

            // Cancel must undo the rename and the cleared flag in the list passed to the form, and
            // must leave the stored name as it was.
            Ui.Click(form, "MB_Cancell");

            Assert.Equal("Shop", Assert.Single(shared).NAME);
            Assert.True(shared[0].show_in_prihod);
            Assert.Equal("Shop", Assert.Single(db.GetClient()).NAME);
        }
    }
}
