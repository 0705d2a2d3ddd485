/*
 * Checks that the main window's filters on client, comment, dates and currency each reload the
 * entry, debt and exchange lists and the filtered status-bar totals. It also checks that totals
 * are kept per type and per currency. Column joins the text of one column across a list's rows
 * with spaces, and Label reads a status label; both reach private fields through Ui.Get.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Finances.Tests
{
    public class FilterTests
    {
        static string Column(Finance main, string list, int column)
        {
            return string.Join(" ", Ui.Get<ListView>(main, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text));
        }

        static string Label(Finance main, string label)
        {
            return Ui.Get<ToolStripStatusLabel>(main, label).Text;
        }

        [Fact]
        public void Each_filter_reloads_the_lists_and_the_filtered_totals()
        {
            BazaWork db = Ui.Seeded();
            db.InsertClient(new _client { ID_CLIENT = 2, NAME = "Cafe" });
            db.InsertZapis(new _zapis { ID_TYP = 2, ID_CLIENT = 1, ID_VALUTA = 1, SUMMA = 30, PRYM = "bread" });
            db.InsertZapis(new _zapis { ID_TYP = 2, ID_CLIENT = 2, ID_VALUTA = 2, SUMMA = 5, PRYM = "coffee" });
            db.InsertZapis(new _zapis { ID_TYP = 2, ID_CLIENT = 1, ID_VALUTA = 1, SUMMA = 7, PRYM = "old", DATA = DateTime.Now.AddYears(-2) });
            db.InsertZapis(new _zapis { ID_TYP = 3, ID_CLIENT = 2, ID_VALUTA = 2, SUMMA = 9, PRYM = "loan" });
            db.InsertCE(new _currency_exchange { ID_CLIENT = 2, SUMM_V = 1, ID_VALUTA_V = 2, SUMM_P = 40, ID_VALUTA_P = 1, PRYM = "swap" });
            Finance main = new Finance(db);
            // The entry old is missing because its date lies outside the pickers' starting range,
            // and the type 3 loan is listed in listViewDK instead.
            Assert.Equal("coffee bread", Column(main, "listViewPR", 2));

            // A partial name in another case, caf, is enough to pick Cafe in all three lists.
            Ui.Get<ComboBox>(main, "TS_ComboBoxClient").Text = "caf";
            Assert.Equal("coffee", Column(main, "listViewPR", 2));
            Assert.Equal("loan", Column(main, "listViewDK", 7));
            Assert.Equal("swap", Column(main, "listViewCE", 7));
            // The filtered expenses add Cafe's 5 USD coffee to the 1 USD given in the swap, which
            // makes 6.00 USD; the 9 USD loan is not counted.
            Assert.Equal(StringsUA.S_Vytraty + ": 6.00 USD", Label(main, "S_StatusLabelVytraty"));

            // Index 0 is Shop, as the later result of bread and old without coffee shows, so the
            // comment filter rea leaves bread alone at 30.00 UAH.
            Ui.Get<ComboBox>(main, "TS_ComboBoxClient").SelectedIndex = 0;
            Ui.Get<TextBox>(main, "TB_COMMENT").Text = "rea";
            Assert.Equal("bread", Column(main, "listViewPR", 2));
            Assert.Equal(StringsUA.S_Vytraty + ": 30.00 UAH", Label(main, "S_StatusLabelVytraty"));

            Ui.Get<TextBox>(main, "TB_COMMENT").Text = "";
            Ui.Get<DateTimePicker>(main, "TS_DATE_FROM").Value = DateTime.Now.AddYears(-3);
            Ui.Get<DateTimePicker>(main, "TS_DATE_TO").Value = DateTime.Now.AddYears(-1);
            Assert.Equal("old", Column(main, "listViewPR", 2));
            // The pickers carry the time of day, and the range is still whole days.
            Ui.Get<DateTimePicker>(main, "TS_DATE_TO").Value = DateTime.Now.AddYears(-2).AddDays(-1);
            // TO now falls a day before the stored date of old, so no rows are left.
            Assert.Equal("", Column(main, "listViewPR", 2));
            // This FROM carries a later time of day than the stored date of old, which was made
            // the same way a moment earlier, yet old stays in the range.
            Ui.Get<DateTimePicker>(main, "TS_DATE_FROM").Value = DateTime.Now.AddYears(-2);

            Ui.Get<DateTimePicker>(main, "TS_DATE_TO").Value = DateTime.Now;
            Assert.Equal("bread old", Column(main, "listViewPR", 2));
            // Clearing the client and picking currency index 1, which is USD, keeps the USD coffee
            // and the exchange that gives USD.
            Ui.Get<ComboBox>(main, "TS_ComboBoxClient").SelectedIndex = -1;
            Ui.Get<ComboBox>(main, "TS_ComboBoxValuta").SelectedIndex = 1;
            Assert.Equal("coffee", Column(main, "listViewPR", 2));
            Assert.Equal("swap", Column(main, "listViewCE", 7));
        }

        [Fact]
        public void Typed_currency_text_keeps_the_exchanges_on_either_side()
        {
            BazaWork db = Ui.Seeded();
            db.InsertValuta(new _valuta { ID_VALUTA = 3, SHORT_NAME = "EUR" });
            db.InsertCE(new _currency_exchange { ID_CLIENT = 1, SUMM_V = 1, ID_VALUTA_V = 2, SUMM_P = 40, ID_VALUTA_P = 1, PRYM = "dollars" });
            db.InsertCE(new _currency_exchange { ID_CLIENT = 1, SUMM_V = 50, ID_VALUTA_V = 1, SUMM_P = 1, ID_VALUTA_P = 3, PRYM = "euros" });
            Finance main = new Finance(db);

            // Typed text filters as well: US matches the exchange whose given currency is USD, and
            // EU matches the one whose received currency is EUR.
            Ui.Get<ComboBox>(main, "TS_ComboBoxValuta").Text = "US";
            Assert.Equal("dollars", Column(main, "listViewCE", 7));
            Ui.Get<ComboBox>(main, "TS_ComboBoxValuta").Text = "EU";
            Assert.Equal("euros", Column(main, "listViewCE", 7));
        }

        [Fact]
        public void Totals_are_kept_per_type_and_currency_with_a_balance_for_each()
        {
            BazaWork db = Ui.Seeded();
            // Type 1 counts as income and type 2 as expense; type 3 counts as debit less its
            // repaid SUMMA_POGASH, so 50 - 10 gives 40 USD.
            db.InsertZapis(new _zapis { ID_TYP = 1, ID_CLIENT = 1, ID_VALUTA = 1, SUMMA = 100 });
            db.InsertZapis(new _zapis { ID_TYP = 2, ID_CLIENT = 1, ID_VALUTA = 1, SUMMA = 30 });
            db.InsertZapis(new _zapis { ID_TYP = 2, ID_CLIENT = 1, ID_VALUTA = 2, SUMMA = 4 });
            db.InsertZapis(new _zapis { ID_TYP = 3, ID_CLIENT = 1, ID_VALUTA = 2, SUMMA = 50, SUMMA_POGASH = 10 });
            db.InsertZapis(new _zapis { ID_TYP = 4, ID_CLIENT = 1, ID_VALUTA = 2, SUMMA = 20 });

            Finance main = new Finance(db);

            Assert.Equal(StringsUA.S_Nadhod + ": 100.00 UAH", Label(main, "StatusLabelPrihod"));
            Assert.Equal(StringsUA.S_Vytraty + ": 30.00 UAH; 4.00 USD", Label(main, "StatusLabelVytraty"));
            // The balance is income less expenses per currency: 100 - 30 = 70 UAH and 0 - 4 = -4
            // USD.
            Assert.Equal(StringsUA.S_Balance + ": 70.00 UAH; -4.00 USD", Label(main, "StatusLabelBalancePR"));
            Assert.Equal(StringsUA.S_Debet + ": 40.00 USD", Label(main, "StatusLabelDebit"));
            Assert.Equal(StringsUA.S_BalanceBorg + ": 20.00 USD", Label(main, "StatusLabelBorgBalance"));
            // With no filter set, the filtered debt-balance label reads the same as the full one.
            Assert.Equal(Label(main, "StatusLabelBorgBalance"), Label(main, "S_StatusLabelBorgBalance"));
        }
    }
}
