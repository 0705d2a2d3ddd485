/*
 * Drives the exchange dialog, both from the main window and on its own. A new exchange is entered,
 * edited and deleted. An edit that moves an exchange out of the comment filter takes its row off
 * the list, and a zero sum is refused. Each handler for a modal window is set up with Ui.OnShown
 * or Ui.Answer before the click or key that opens that window, because the watcher ignores windows
 * that are already open and it acts from inside the modal loop.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Finances.Tests
{
    public class ExchangeTests
    {
        [Fact]
        public void A_new_exchange_shows_on_top_moves_both_balances_and_can_be_edited_and_deleted()
        {
            BazaWork db = Ui.Seeded();
            Finance main = new Finance(db);
            main.Show();
            // USD is the given side and UAH the received side, so the balance below comes to
            // 4000.00 UAH and -100.00 USD.
            Ui.OnShown<EditCE>(d =>
            {
                Assert.Equal(StringsUA.S_NewCE, d.Text);
                Ui.Get<ComboBox>(d, "CBClient").Text = "Exchanger";
                Ui.Get<TextBox>(d, "TBSUMM_V").Text = "100";
                Ui.Get<ComboBox>(d, "CBValuta_V").SelectedItem = "USD";
                Ui.Get<TextBox>(d, "TBSUMM_P").Text = "4000";
                Ui.Get<ComboBox>(d, "CBValuta_P").SelectedItem = "UAH";
                Ui.Get<TextBox>(d, "TBPRYM").Text = "cash";
                Ui.Click(d, "OK");
            });

            Ui.Click(main, "MI_NewCE");

            ListView list = Ui.Get<ListView>(main, "listViewCE");
            Assert.Equal("100.00|USD|4000.00|UAH|Exchanger|cash", Ui.Row(list.Items[0]));
            Assert.Equal(StringsUA.S_Balance + ": 4000.00 UAH; -100.00 USD", Ui.Get<ToolStripStatusLabel>(main, "StatusLabelBalancePR").Text);
            // The new client name joins the main window's client filter list after Shop, at index
            // 1.
            Assert.Equal("Exchanger", Ui.Get<ComboBox>(main, "TS_ComboBoxClient").Items[1].ToString());

            list.Items[0].Selected = true;
            Ui.OnShown<EditCE>(d =>
            {
                Assert.Equal("Exchanger", Ui.Get<ComboBox>(d, "CBClient").Text);
                Ui.Get<TextBox>(d, "TBSUMM_P").Text = "4100";
                Ui.Click(d, "OK");
            });
            // Return on the selected row opens the same dialog for that exchange, and the first
            // exchange in a fresh store has id 1.
            Ui.Key(main, "listViewCE", Keys.Return);
            Assert.Equal(4100, db.GetCE(1).SUMM_P);
            Assert.Equal("100.00|USD|4100.00|UAH|Exchanger|cash", Ui.Row(list.Items[0]));

            // Yes answers the delete confirmation, after which the list and the store are both
            // empty.
            Ui.Answer(DialogResult.Yes);
            Ui.Click(main, "MenuItem_DeleteCE");
            Assert.Empty(list.Items);
            Assert.Empty(db.GetCEForShow("", ""));
        }

        [Fact]
        public void Editing_the_last_exchange_out_of_the_comment_filter_takes_it_off_the_list()
        {
            BazaWork db = Ui.Seeded();
            int id = db.InsertCE(new _currency_exchange { ID_CLIENT = 1, SUMM_V = 1, ID_VALUTA_V = 2, SUMM_P = 40, ID_VALUTA_P = 1, PRYM = "cash" });
            Finance main = new Finance(db);
            main.Show();
            // With the comment filter on cash, the one stored exchange is the only row.
            Ui.Get<TextBox>(main, "TB_COMMENT").Text = "cash";
            ListView list = Ui.Get<ListView>(main, "listViewCE");
            list.Items[0].Selected = true;
            Ui.OnShown<EditCE>(d =>
            {
                Ui.Get<TextBox>(d, "TBPRYM").Text = "card";
                Ui.Click(d, "OK");
            });

            Ui.Key(main, "listViewCE", Keys.Return);

            Assert.Empty(list.Items);
            Assert.Equal("card", db.GetCE(id).PRYM);
        }

        [Fact]
        public void OK_refuses_a_zero_sum_and_writes_nothing()
        {
            BazaWork db = Ui.Seeded();
            EditCE dialog = new EditCE(new _currency_exchange(), db.GetValuta(), db.GetClient(), db, true);
            dialog.Show();
            Ui.Get<ComboBox>(dialog, "CBClient").Text = "Shop";
            Ui.Get<TextBox>(dialog, "TBSUMM_V").Text = "100";
            Ui.Get<TextBox>(dialog, "TBSUMM_P").Text = "0";
            var said = Ui.Answer(DialogResult.OK);

            Ui.Click(dialog, "OK");

            // Answer records the caption, a colon and the box's string fields joined by spaces,
            // and Trim drops any spaces that join leaves at the ends.
            Assert.Equal(StringsUA.S_Attention + ": " + StringsUA.S_EM_SetSumB0, said[0].Trim());
            Assert.Empty(db.GetCEForShow("", ""));
            Assert.True(dialog.Visible);
        }
    }
}
