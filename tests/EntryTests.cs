/*
 * Drives the entry dialog EditZapis from the Finance window and on its own, checking list rows,
 * status-bar totals and what is written to BazaWork. It covers a new income that names an unknown
 * client, editing with Enter and deleting with Delete, and an edit that falls outside the comment
 * filter. It also covers validation refusals that write nothing, a new client that cannot be
 * stored, and debts on the Borg tab whose repaid amount decides whether they are listed.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Finances.Tests
{
    public class EntryTests
    {
        [Fact]
        public void A_new_income_with_a_new_client_name_shows_on_top_and_in_the_totals()
        {
            BazaWork db = Ui.Seeded();
            Finance main = new Finance(db);
            Ui.OnShown<EditZapis>(d =>
            {
                Ui.Get<TextBox>(d, "TBPRYM").Text = "salary";
                Ui.Get<ComboBox>(d, "CBClient").Text = "Employer";
                Ui.Get<TextBox>(d, "TBSUMMA").Text = "1500";
                Ui.Click(d, "OK");
            });

            Ui.Click(main, "MNewPR");

            // In this row the client fills the fourth field and the fifth is empty; the expense
            // row in the next test has them the other way round. 1500 is shown with two decimals.
            Assert.Equal("salary|1500.00|UAH|Employer|", Ui.Row(Ui.Get<ListView>(main, "listViewPR").Items[0]));
            Assert.Equal(StringsUA.S_Nadhod + ": 1500.00 UAH", Ui.Get<ToolStripStatusLabel>(main, "StatusLabelPrihod").Text);
            // Employer must be stored with id 2, one above the seeded Shop, and be listed second
            // in the client filter.
            Assert.Equal("Employer", db.GetClientByID(2).NAME);
            Assert.Equal("Employer", Ui.Get<ComboBox>(main, "TS_ComboBoxClient").Items[1].ToString());
        }

        [Fact]
        public void Enter_edits_the_selected_entry_and_Delete_removes_it_once_confirmed()
        {
            BazaWork db = Ui.Seeded();
            // n is the number InsertZapis returns, and the entry is read back through it below.
            int n = db.InsertZapis(new _zapis { ID_TYP = 2, ID_CLIENT = 1, ID_VALUTA = 1, SUMMA = 30, PRYM = "bread" });
            Finance main = new Finance(db);
            main.Show();
            ListView list = Ui.Get<ListView>(main, "listViewPR");
            list.Items[0].Selected = true;
            Ui.OnShown<EditZapis>(d =>
            {
                // The comma in 45,5 must be read as the decimal mark: the row shows 45.50 and the
                // store holds 45.5.
                Ui.Get<TextBox>(d, "TBSUMMA").Text = "45,5";
                Ui.Click(d, "OK");
            });

            Ui.Key(main, "listViewPR", Keys.Return);

            Assert.Equal("bread|45.50|UAH||Shop", Ui.Row(list.Items[0]));
            Assert.Equal(45.5, db.GetZapis(n).SUMMA);
            // The row must survive the first Delete and be gone after the second; GetZapis(n) then
            // returns an entry whose N is 0.
            Ui.Answer(DialogResult.No, DialogResult.Yes);
            Ui.Key(main, "listViewPR", Keys.Delete);
            Assert.Single(list.Items);
            Ui.Key(main, "listViewPR", Keys.Delete);
            Assert.Empty(list.Items);
            Assert.Equal(0, db.GetZapis(n).N);
        }

        [Fact]
        public void Editing_the_last_entry_out_of_the_comment_filter_takes_it_off_the_list()
        {
            BazaWork db = Ui.Seeded();
            int n = db.InsertZapis(new _zapis { ID_TYP = 2, ID_CLIENT = 1, ID_VALUTA = 1, SUMMA = 30, PRYM = "bread" });
            Finance main = new Finance(db);
            main.Show();
            // The comment filter is bread, so once the entry is renamed rye it no longer matches.
            // Its row must leave the list while the store keeps the new comment.
            Ui.Get<TextBox>(main, "TB_COMMENT").Text = "bread";
            ListView list = Ui.Get<ListView>(main, "listViewPR");
            list.Items[0].Selected = true;
            Ui.OnShown<EditZapis>(d =>
            {
                Ui.Get<TextBox>(d, "TBPRYM").Text = "rye";
                Ui.Click(d, "OK");
            });

            Ui.Key(main, "listViewPR", Keys.Return);

            Assert.Empty(list.Items);
            Assert.Equal("rye", db.GetZapis(n).PRYM);
        }

        [Fact]
        public void OK_refuses_a_missing_client_and_a_zero_sum_and_writes_nothing()
        {
            BazaWork db = Ui.Seeded();
            // A blank _zapis has no client and the sum is set to 0. Both messages must appear
            // together in said[0], the dialog must stay visible and no entry may be stored.
            EditZapis dialog = new EditZapis(new _zapis(), db.GetValuta(), db.GetClient(), db, true, false);
            dialog.Show();
            Ui.Get<TextBox>(dialog, "TBSUMMA").Text = "0";
            var said = Ui.Answer(DialogResult.OK);

            Ui.Click(dialog, "OK");

            Assert.Contains(StringsUA.S_EM_KlientMastBeSet, said[0]);
            Assert.Contains(StringsUA.S_EM_SetSumB0, said[0]);
            Assert.Empty(db.GetZapisForShow("", ""));
            Assert.True(dialog.Visible);
        }

        [Fact]
        public void A_new_client_that_cannot_be_stored_leaves_the_dialog_unanswered_and_writes_nothing()
        {
            BazaWork db = Ui.Seeded();
            EditZapis dialog = new EditZapis(new _zapis(), db.GetValuta(), db.GetClient(), db, true, false);
            // Stored after the dialog read the clients, so the id it gives the new name is taken.
            db.InsertClient(new _client { ID_CLIENT = 2, NAME = "Cafe" });
            dialog.Show();
            Ui.Get<ComboBox>(dialog, "CBClient").Text = "Employer";
            Ui.Get<TextBox>(dialog, "TBSUMMA").Text = "10";
            var said = Ui.Answer(DialogResult.OK);

            Ui.Click(dialog, "OK");

            // One message starting with S_ErrorFound, a DialogResult still None and an empty store
            // are expected: OK must stop at the failed client insert before writing the entry.
            Assert.StartsWith(StringsUA.S_ErrorFound, Assert.Single(said));
            Assert.Equal(DialogResult.None, dialog.DialogResult);
            Assert.Empty(db.GetZapisForShow("", ""));
        }

        [Fact]
        public void A_repaid_debt_shows_only_with_the_zero_balances_box()
        {
            BazaWork db = Ui.Seeded();
            Finance main = new Finance(db);
            // The Borg tab is selected before tb_NewDC is clicked, and the new entry is then
            // looked for in listViewDK.
            Ui.Get<TabControl>(main, "tabControl1").SelectedTab = Ui.Get<TabPage>(main, "Borg");
            Ui.OnShown<EditZapis>(d =>
            {
                Ui.Get<RadioButton>(d, "RBRazhod").Checked = true;
                Ui.Get<ComboBox>(d, "CBClient").Text = "Shop";
                Ui.Get<TextBox>(d, "TBSUMMA").Text = "200";
                Ui.Get<TextBox>(d, "TBSummaPogash").Text = "200";
                Ui.Click(d, "OK");
            });

            Ui.Click(main, "tb_NewDC");

            ListView list = Ui.Get<ListView>(main, "listViewDK");
            // With 200 repaid on a sum of 200, the row stays hidden until checkBox1 is checked,
            // and then it is the only row.
            Assert.Empty(list.Items);
            Ui.Get<CheckBox>(main, "checkBox1").Checked = true;
            Assert.Equal("200.00|200.00|UAH|Shop||", Ui.Row(Assert.Single(list.Items.Cast<ListViewItem>())));
            // Choosing RBRazhod in the dialog must store the entry with ID_TYP 4.
            Assert.Equal(4, db.GetZapis(1).ID_TYP);
        }

        [Fact]
        public void OK_refuses_a_repaid_amount_that_is_not_a_number()
        {
            BazaWork db = Ui.Seeded();
            _zapis zap = new _zapis { ID_TYP = 3 };
            EditZapis dialog = new EditZapis(zap, db.GetValuta(), db.GetClient(), db, true, true);
            dialog.Show();
            Ui.Get<ComboBox>(dialog, "CBClient").Text = "Shop";
            Ui.Get<TextBox>(dialog, "TBSUMMA").Text = "200";
            Ui.Get<TextBox>(dialog, "TBSummaPogash").Text = "";
            var said = Ui.Answer(DialogResult.OK);

            Ui.Click(dialog, "OK");

            // The empty repaid box must give exactly one attention message about the sum format.
            // zap.SUMMA staying 0 although 200 was typed shows the dialog copies nothing into the
            // entry before validation passes.
            Assert.Equal(StringsUA.S_Attention + ": " + StringsUA.S_EM_SumFormat, Assert.Single(said).Trim());
            Assert.Equal(0, zap.SUMMA);
            Assert.Empty(db.GetZapisForShow("", ""));
        }

        [Fact]
        public void Editing_the_only_debt_to_fully_repaid_takes_it_off_the_list_and_refreshes_the_totals()
        {
            BazaWork db = Ui.Seeded();
            // A debt of 500 with 200 repaid. Raising the repaid amount to 500 must drop it from
            // listViewDK, store 500 and bring the debt balance label to 0.00 UAH.
            int n = db.InsertZapis(new _zapis { ID_TYP = 3, ID_CLIENT = 1, ID_VALUTA = 1, SUMMA = 500, SUMMA_POGASH = 200, PRYM = "loan" });
            Finance main = new Finance(db);
            main.Show();
            Ui.Get<TabControl>(main, "tabControl1").SelectedTab = Ui.Get<TabPage>(main, "Borg");
            ListView list = Ui.Get<ListView>(main, "listViewDK");
            list.Items[0].Selected = true;
            Ui.OnShown<EditZapis>(d =>
            {
                Ui.Get<TextBox>(d, "TBSummaPogash").Text = "500";
                Ui.Click(d, "OK");
            });

            Ui.Key(main, "listViewDK", Keys.Return);

            Assert.Empty(list.Items);
            Assert.Equal(500, db.GetZapis(n).SUMMA_POGASH);
            Assert.Equal(StringsUA.S_BalanceBorg + ": 0.00 UAH", Ui.Get<ToolStripStatusLabel>(main, "StatusLabelBorgBalance").Text);
        }
    }
}
