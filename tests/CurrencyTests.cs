/*
 * Checks the currency editor Valuta against BazaWork, both opened from the Finance window and
 * built directly. An added currency must be stored and reach the currency filter, and OK must
 * write an edit and a delete. A currency used by an entry must be kept. Cancel must leave the
 * shared list, the store and the filter showing the stored names. One test also checks that the
 * details button widens the form and a second press restores its width.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Finances.Tests
{
    public class CurrencyTests
    {
        [Fact]
        public void A_currency_added_in_the_editor_is_stored_and_offered_in_the_filter()
        {
            BazaWork db = new BazaWork(Ui.NewStore(), "1");
            Finance main = new Finance(db);
            Ui.OnShown<Valuta>(v =>
            {
                Ui.Click(v, "TSB_Insert");
                Ui.Get<TextBox>(v, "EBShortName").Text = "EUR";
                Ui.Get<TextBox>(v, "EBFullName").Text = "Euro";
                Ui.Click(v, "MB_OK");
            });

            Ui.Click(main, "toolStripButton2");

            _valuta euro = Assert.Single(db.GetValuta());
            // Exactly one currency, with both its short and full name, must be in the store.
            Assert.Equal("EUR Euro", euro.SHORT_NAME + " " + euro.FULL_NAME);
            Assert.Equal("EUR", Assert.Single(Ui.Get<ComboBox>(main, "TS_ComboBoxValuta").Items.Cast<object>()).ToString());
        }

        [Fact]
        public void OK_saves_an_edit_and_a_delete_and_the_details_button_toggles_the_editor()
        {
            BazaWork db = Ui.Seeded();
            Valuta form = new Valuta(db.GetValuta(), db);
            form.Show();
            // The width is taken before the presses: the first must widen the form, and the second
            // must return it to exactly this width.
            int narrow = form.Width;
            Ui.Click(form, "ShowDetailsButton");
            Assert.True(form.Width > narrow);
            Ui.Click(form, "ShowDetailsButton");
            Assert.Equal(narrow, form.Width);
            ListView list = Ui.Get<ListView>(form, "listView1");
            list.Items[0].Selected = true;
            // The full name is changed while the first row is selected; the selection then moves
            // to the second row, which the delete acts on.
            Ui.Get<TextBox>(form, "EBFullName").Text = "Гривня";
            list.Items[0].Selected = false;
            list.Items[1].Selected = true;
            Ui.Answer(DialogResult.Yes);
            Ui.Click(form, "DeleteValuta");
            Ui.Click(form, "MB_OK");

            // After OK the store holds only the first currency with its new full name, so both the
            // edit and the delete were written.
            Assert.Equal("UAH Гривня", string.Join(";", db.GetValuta().Select(v => v.SHORT_NAME + " " + v.FULL_NAME)));
        }

        [Fact]
        public void A_currency_in_use_is_not_deleted_and_the_entries_are_named()
        {
            BazaWork db = Ui.Seeded();
            // An entry in currency 2 puts the second row in use, so its delete must be refused.
            db.InsertZapis(new _zapis { ID_CLIENT = 1, ID_VALUTA = 2, SUMMA = 5, PRYM = "coffee" });
            Valuta form = new Valuta(db.GetValuta(), db);
            form.Show();
            Ui.Get<ListView>(form, "listView1").Items[1].Selected = true;
            var said = Ui.Answer(DialogResult.Yes, DialogResult.OK);

            Ui.Click(form, "DeleteValuta");
            Ui.Click(form, "MB_OK");

            // said[1] must name the entry by its comment, and both currencies must still be
            // stored.
            Assert.Contains("coffee", said[1]);
            Assert.Equal(2, db.GetValuta().Count);
        }

        [Fact]
        public void Cancel_in_the_editor_leaves_the_stored_name_in_the_filter()
        {
            BazaWork db = Ui.Seeded();
            Finance main = new Finance(db);
            Ui.OnShown<Valuta>(v =>
            {
                Ui.Get<ListView>(v, "listView1").Items[0].Selected = true;
                Ui.Get<TextBox>(v, "EBShortName").Text = "XXX";
                Ui.Click(v, "MB_Cancell");
            });

            Ui.Click(main, "MenuValutaEdit");

            // The filter must still list the stored short names, not the XXX typed before Cancel.
            Assert.Equal("UAH USD", string.Join(" ", Ui.Get<ComboBox>(main, "TS_ComboBoxValuta").Items.Cast<object>()));
        }

        [Fact]
        public void Cancel_reverts_the_shared_list_and_leaves_the_store()
        {
            BazaWork db = Ui.Seeded();
            var shared = db.GetValuta();
            Valuta form = new Valuta(shared, db);
            form.Show();
            Ui.Get<ListView>(form, "listView1").Items[0].Selected = true;
            Ui.Get<TextBox>(form, "EBShortName").Text = "XXX";
            // TSB_Insert is clicked after the rename, so Cancel must undo an edited row and an
            // added row together.
            Ui.Click(form, "TSB_Insert");

            Ui.Click(form, "MB_Cancell");

            Assert.Equal("UAH USD", string.Join(" ", shared.Select(v => v.SHORT_NAME)));
            Assert.Equal("UAH USD", string.Join(" ", db.GetValuta().Select(v => v.SHORT_NAME)));
        }
    }
}
