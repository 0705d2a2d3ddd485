/*
 * Main window of a home-finance program, reading and writing everything through the BazaWork
 * object. One tab shows income/expense entries (types 1 and 2) above currency exchanges, and the
 * other tab shows debit/credit entries (types 3 and 4). The filter bar (client, currency, comment,
 * date range, show-zero checkbox) is turned by WhereString into an SQL fragment that the list
 * queries and the filtered status strips share. Add and edit commands open the EditZapis or EditCE
 * dialogs, then re-query only the touched row and recompute the totals. ValutaArr and ClientArr
 * are shared with those dialogs, which may change or extend them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Finances
{
    public partial class Finance : Form
    {
        public BazaWork DB;

        /// <summary>
        /// Currency and client lists loaded at start and handed to the edit dialogs, which can
        /// change or extend them; the filter combos are built from these same lists.
        /// </summary>
        public List<_valuta> ValutaArr = new List<_valuta>();
        public List<_client> ClientArr = new List<_client>();

        /// <summary>
        /// Sort clause passed with every list query; because the fill methods insert each row at
        /// one fixed index, rows arriving in ascending date order end up newest-first on screen.
        /// </summary>
        string OrderBy = " Order BY DATA";
        /// <summary>
        /// Loads the reference lists, fills the filter combos, sets the date range, then fills the
        /// three lists, both groups of status strips and the command states.
        /// </summary>
        public Finance(BazaWork DB)
        {
            InitializeComponent();

            // DB has to be set before the date pickers change below, since their ValueChanged
            // handlers, already wired by InitializeComponent, run the list queries.
            this.DB = DB;

            ValutaArr = DB.GetValuta();
            ClientArr = DB.GetClient();

            // The combos hold the objects themselves; WhereString casts SelectedItem back to
            // _client or _valuta to read the id.
            foreach (_client client in ClientArr)
            {
                TS_ComboBoxClient.Items.Add(client);
            }
            foreach (_valuta val in ValutaArr)
            {
                TS_ComboBoxValuta.Items.Add(val);
            }
            TS_DATE_FROM.Format = DateTimePickerFormat.Short;
            TS_DATE_TO.Format = DateTimePickerFormat.Short;
            // Default window from a year ago to tomorrow; WhereString drops the time of day, so
            // the range runs from the start of that day a year back through the end of tomorrow.
            TS_DATE_FROM.Value = DateTime.Now.AddYears(-1);
            TS_DATE_TO.Value = DateTime.Now.AddDays(1);

            // The first fill runs with no client or currency chosen and ShowNuli false, so entries
            // whose SUMMA equals SUMMA_POGASH are left out.
            FillListPR();
            FillListDK();
            FillListCE(true, 0, WhereString(false));
            FillStatusBar();
            // Buttons are set last, once the lists exist; with nothing selected only the add
            // commands for the current tab are on.
            SetEnableStates();
        }

        private void MenuValutaEdit_Click(object sender, EventArgs e)
        {
            Valuta FormValuta = new Valuta(ValutaArr, DB);

            FormValuta.ShowDialog(this);
            // The dialog edits ValutaArr in place, and Cancel puts fresh objects from the store
            // into it, so the combo is rebuilt from the list whatever the answer.
            FillValutaCombo();

        }

        private void MenuClients_Click(object sender, EventArgs e)
        {
            EClient FormClient = new EClient(ClientArr, DB);

            FormClient.ShowDialog(this);
            // The dialog works on ClientArr directly, so the client combo is rebuilt from it after
            // the dialog closes.
            FillClientsCombo();
        }

        /// <summary>
        /// Filter for the entry table, used by the income/expense and debt lists and the filtered
        /// totals.
        /// </summary>
        string WhereString()
        {
            return WhereString(true);
        }

        /// <summary>
        /// Builds the filter as an SQL fragment starting with " AND " so callers can append it to a
        /// query's own condition. forPRDK true tests the entry table's single currency column;
        /// false tests the exchange table's two currency columns. Each condition is added with a
        /// trailing " AND ", and the date range is always added, so the trimmed result always holds
        /// at least the date test.
        /// </summary>
        string WhereString(bool forPRDK)
        {
            string WHERE = " AND ";

            // A chosen list item filters by exact client id; otherwise typed text becomes a
            // substring match on the client name, with single quotes doubled so a'b becomes a''b
            // inside the SQL string.
            if (TS_ComboBoxClient.SelectedItem != null)
            {
                WHERE += "a.ID_CLIENT=" + ((_client)TS_ComboBoxClient.SelectedItem).ID_CLIENT.ToString() + " AND ";
            }
            else if (TS_ComboBoxClient.Text.Trim() != "" && TS_ComboBoxClient.Text != null)
            {
                WHERE += String.Format("c.NAME LIKE '%{0}%'", TS_ComboBoxClient.Text.Trim().Replace("'", "''")) + " AND ";
            }

            // Same rule for currency: a chosen item matches by id, typed text by short name.
            if (TS_ComboBoxValuta.SelectedItem != null)
            {
                if (forPRDK)
                {
                    WHERE += "a.ID_VALUTA=" + ((_valuta)TS_ComboBoxValuta.SelectedItem).ID_VALUTA.ToString() + " AND ";
                }
                else
                {
                    WHERE += String.Format("(a.ID_VALUTA_V={0} OR a.ID_VALUTA_P={0})", ((_valuta)TS_ComboBoxValuta.SelectedItem).ID_VALUTA.ToString()) + " AND ";
                }
            }
            else if (TS_ComboBoxValuta.Text.Trim() != "" && TS_ComboBoxValuta.Text != null)
            {
                // The exchange list names its two currencies v_v and v_p; typed text matches either.
                WHERE += String.Format(forPRDK ? "v.SHORT_NAME LIKE '%{0}%'" : "(v_v.SHORT_NAME LIKE '%{0}%' OR v_p.SHORT_NAME LIKE '%{0}%')",
                    TS_ComboBoxValuta.Text.Trim().Replace("'", "''")) + " AND ";
            }

            if (TB_COMMENT.Text.Trim() != "" && TB_COMMENT.Text != null)
            {
                WHERE += String.Format("a.PRYM LIKE '%{0}%'", TB_COMMENT.Text.Trim().Replace("'", "''")) + " AND ";
            }

            // Unless the show-zero checkbox is on, entries whose SUMMA equals SUMMA_POGASH are
            // dropped; this holds for every forPRDK query, including the income/expense list and
            // the filtered totals.
            if (forPRDK && !ShowNuli)
            {
                WHERE += "a.SUMMA<>a.SUMMA_POGASH AND ";
            }

            // Dates are compared as OLE Automation day numbers. The comma-to-dot replace keeps the
            // SQL valid under cultures that format 45000,5 with a decimal comma. The pickers carry
            // the time of day, so both bounds drop it: the lower bound is the start of the "from"
            // day, and the upper bound is the start of the day after the "to" date, so the whole
            // last day is included: a "to" date of 45365.4 gives 45366.
            WHERE += String.Format("(a.DATA BETWEEN {0} and {1})", TS_DATE_FROM.Value.Date.ToOADate().ToString().Replace(",", "."), TS_DATE_TO.Value.Date.AddDays(1).ToOADate().ToString().Replace(",", ".")) + " AND ";
            // Strips the last " AND ": " AND x AND (dates) AND " becomes " AND x AND (dates)".
            WHERE = WHERE.Remove(WHERE.Length - 5, 5);

            return WHERE;
        }


        void FillListPR()
        {
            FillListPR(true, 0, WhereString());
        }
        void FillListDK()
        {
            FillListDK(true, 0, WhereString());
        }
        /// <summary>
        /// Adds rows from the entry query to listViewPR, clearing first when bClear is set. Every
        /// row is inserted at indx, so later rows push earlier ones down: with indx 0 and rows
        /// dated 1, 2, 3 the list reads 3, 2, 1. Edit handlers pass the old row's index and a
        /// filter narrowed to one entry to put it back in place.
        /// </summary>
        void FillListPR(Boolean bClear, Int32 indx, String WHERE)
        {
            if (bClear) listViewPR.Items.Clear();

            foreach (_zapis_Show Zapis in DB.GetZapisForShow(WHERE, OrderBy))
            {
                // Column order must match the designer's: date, hidden entry number (read back by
                // edit and delete), comment, sum, currency, then the client under FROM for type 1
                // or under TO for type 2.
                string[] ListString = {
                    Zapis.DATA, 
                    Zapis.N.ToString(),
                    Zapis.PRYM, 
                    Zapis.SUMMA.ToString("0.00"), 
                    Zapis.VALUTA, 
                    Zapis.ID_TYP == 1 ? Zapis.CLIENT : "", 
                    Zapis.ID_TYP == 2 ? Zapis.CLIENT : "" 
                };

                ListViewItem item = new ListViewItem(ListString);
                // Types 1 to 4 map to images 0 to 3 of imageListPRDC, keyed Prihod, Rozhod, Debet
                // and Credit in that order.
                item.ImageIndex = Zapis.ID_TYP-1;


                // The same query also returns debt entries; only types 1 and 2 belong in this
                // list.
                if (Zapis.ID_TYP == 1 || Zapis.ID_TYP == 2)
                {
                    listViewPR.Items.Insert(indx, item);
                }
            }
        }

        /// <summary>
        /// Exchange rows use WhereString(false), whose currency test checks both a.ID_VALUTA_V and
        /// a.ID_VALUTA_P.
        /// </summary>
        void FillListCE()
        {
            FillListCE(true, 0, WhereString(false));
        }

        /// <summary>
        /// Same insertion rule as FillListPR, for exchange rows; these rows get no image.
        /// </summary>
        void FillListCE(Boolean bClear, Int32 indx, String WHERE)
        {
            if (bClear) listViewCE.Items.Clear();

            foreach (_currency_exchange_Show Zapis in DB.GetCEForShow(WHERE, OrderBy))
            {
                // Column 1 holds ID_CE for edit and delete, column 7 the comment quoted by the
                // delete prompt.
                string[] ListString = {
                    Zapis.DATA, 
                    Zapis.ID_CE.ToString(),
                    Zapis.SUMM_V.ToString("0.00"), 
                    Zapis.VALUTA_V, 
                    Zapis.SUMM_P.ToString("0.00"), 
                    Zapis.VALUTA_P, 
                    Zapis.CLIENT, 
                    Zapis.PRYM
                };
                
                ListViewItem item = new ListViewItem(ListString);
                
                listViewCE.Items.Insert(indx, item);
                
            }
        }

        /// <summary>
        /// Same as FillListPR for debt rows, keeping only types 3 and 4.
        /// </summary>
        void FillListDK(Boolean bClear, Int32 indx, String WHERE)
        {
            if (bClear) listViewDK.Items.Clear();

            foreach (_zapis_Show Zapis in DB.GetZapisForShow(WHERE, OrderBy))
            {
                // The client goes under the creditor column for type 4 and the debtor column for
                // type 3; column 1 is the hidden entry number and column 7 the comment quoted by
                // the delete prompt.
                string[] ListString = {
                    Zapis.DATA, 
                    Zapis.N.ToString(),
                    Zapis.SUMMA.ToString("0.00"),
                    Zapis.SUMMA_POGASH.ToString("0.00"), 
                    Zapis.VALUTA, 
                    Zapis.ID_TYP == 4 ? Zapis.CLIENT : "", 
                    Zapis.ID_TYP == 3 ? Zapis.CLIENT : "" , 
                    Zapis.PRYM,
                };

                ListViewItem item = new ListViewItem(ListString);

                item.ImageIndex = Zapis.ID_TYP-1;

                if (Zapis.ID_TYP == 3 || Zapis.ID_TYP == 4)
                {
                    listViewDK.Items.Insert(indx, item);
                }
            }
        }

        /// <summary>
        /// Creates an income/expense entry through EditZapis in add mode. The client count is taken
        /// first: if the dialog appended a client to ClientArr, only that last item is added to the
        /// filter combo instead of rebuilding it.
        /// </summary>
        private void MNewPR_Click(object sender, EventArgs e)
        {
            _zapis zap = new _zapis();

            int i = ClientArr.Count;
            EditZapis FormEditZapis = new EditZapis(zap, ValutaArr, ClientArr, DB, true, false);

            if (FormEditZapis.ShowDialog(this) == DialogResult.OK)
            {
                // zap.N is read after the dialog closes, so this query fetches the saved entry by
                // its number; combined with the filter, a new entry outside the filter is not
                // shown.
                String WHERE = WhereString() + String.Format(" AND a.N = {0}", zap.N);

                FillListPR(false, 0, WHERE);

                // FillStatusBar also refreshes the filtered strips, so both groups of totals
                // reflect the new entry.
                FillStatusBar();

                if (i != ClientArr.Count)
                {
                    TS_ComboBoxClient.Items.Add(ClientArr[ClientArr.Count - 1]);
                }
            }

        }

        /// <summary>
        /// Fills the unfiltered totals from DB.GetBalanceTotal. Each row is appended as "sum
        /// currency; " to its type's label and folded into a per-currency net kept under made-up
        /// types 5 (income minus expense) and 6 (debit minus credit). Example: rows (1, UAH, 100),
        /// (2, UAH, 30), (3, USD, 50) give a balance of "70.00 UAH" and a debt balance of "50.00
        /// USD".
        /// </summary>
        void FillStatusBar()
        {
            StatusLabelBalancePR.Text = StringsUA.S_Balance + ": ";
            StatusLabelPrihod.Text = StringsUA.S_Nadhod+": ";
            StatusLabelVytraty.Text = StringsUA.S_Vytraty+": ";

            StatusLabelBorgBalance.Text = StringsUA.S_BalanceBorg+": ";
            StatusLabelCredit.Text = StringsUA.S_Credit+": ";
            StatusLabelDebit.Text = StringsUA.S_Debet+": ";

            List<_balance> B_arr = new List<_balance>();

            foreach (_balance B in DB.GetBalanceTotal())
            {
                string strB = String.Format("{0} {1}; ", B.Total_summ.ToString("0.00"), B.VALUTA);

                if (B.ID_TYP == 1)
                {
                    StatusLabelPrihod.Text += strB;
                }
                if (B.ID_TYP == 2)
                {
                    StatusLabelVytraty.Text += strB;
                }
                if (B.ID_TYP == 3)
                {
                    StatusLabelDebit.Text += strB;
                }
                if (B.ID_TYP == 4)
                {
                    StatusLabelCredit.Text += strB;
                }

                // first stays true until a net for this currency and group is found; since one is
                // created only when none matches, each currency has at most one type-5 and one
                // type-6 net.
                Boolean first = true;

                for (int i = 0; i < B_arr.Count; i++)
                {
                    if (B_arr[i].VALUTA == B.VALUTA)
                    {
                        if ((B_arr[i].ID_TYP == 5 && (B.ID_TYP == 1 || B.ID_TYP == 2))
                            || (B_arr[i].ID_TYP == 6 && (B.ID_TYP == 3 || B.ID_TYP == 4)))
                        {

                            // Income and debit add to the net; expense and credit subtract.
                            if (B.ID_TYP == 1 || B.ID_TYP == 3)
                            {
                                B_arr[i].Total_summ = B_arr[i].Total_summ + B.Total_summ;
                            }
                            else
                            {
                                B_arr[i].Total_summ = B_arr[i].Total_summ - B.Total_summ;
                            }
                            first = false;
                        }
                    }
                }
                // The first row for a currency and group starts a new net, negated for types 2 and
                // 4: an expense of 30 starts it at -30.
                if (first)
                {
                    _balance bs = new _balance();

                    if (B.ID_TYP == 1 || B.ID_TYP == 2)
                    {
                        bs.ID_TYP = 5;
                    }
                    else
                    {
                        bs.ID_TYP = 6;
                    }

                    if (B.ID_TYP == 1 || B.ID_TYP == 3)
                    {
                        bs.Total_summ = B.Total_summ;
                    }
                    else
                    {
                        bs.Total_summ = -B.Total_summ;
                    }

                    bs.VALUTA = B.VALUTA;

                    B_arr.Add(bs);
                }
            }

            // Nets are written only after every row has been folded in.
            foreach (_balance B in B_arr)
            {
                string strB = String.Format("{0} {1}; ", B.Total_summ.ToString("0.00"), B.VALUTA);

                if (B.ID_TYP == 5)
                {
                    StatusLabelBalancePR.Text += strB;
                }
                if (B.ID_TYP == 6)
                {
                    StatusLabelBorgBalance.Text += strB;
                }
            }
            
            // Drops the trailing "; "; a label that got no rows loses its ": " and keeps just the
            // title.
            StatusLabelPrihod.Text=StatusLabelPrihod.Text.Remove(StatusLabelPrihod.Text.Length-2);
            StatusLabelVytraty.Text = StatusLabelVytraty.Text.Remove(StatusLabelVytraty.Text.Length - 2);
            StatusLabelBalancePR.Text = StatusLabelBalancePR.Text.Remove(StatusLabelBalancePR.Text.Length - 2);

            StatusLabelDebit.Text = StatusLabelDebit.Text.Remove(StatusLabelDebit.Text.Length - 2);
            StatusLabelCredit.Text = StatusLabelCredit.Text.Remove(StatusLabelCredit.Text.Length - 2);
            StatusLabelBorgBalance.Text = StatusLabelBorgBalance.Text.Remove(StatusLabelBorgBalance.Text.Length - 2);

            // Every caller of FillStatusBar thus updates the filtered strips as well.
            FillStatusBarSelected();
        }

        /// <summary>
        /// Same computation as FillStatusBar, but over DB.GetBalanceSelected with the current entry
        /// filter, written to the strips inside the tabs. The filter handlers call only this, since
        /// the overall totals take no filter.
        /// </summary>
        void FillStatusBarSelected()
        {
            S_StatusLabelBalancePR.Text = StringsUA.S_Balance+": ";
            S_StatusLabelPrihod.Text = StringsUA.S_Nadhod+": ";
            S_StatusLabelVytraty.Text = StringsUA.S_Vytraty+": ";

            S_StatusLabelBorgBalance.Text = StringsUA.S_BalanceBorg+": ";
            S_StatusLabelCredit.Text = StringsUA.S_Credit+": ";
            S_StatusLabelDebit.Text = StringsUA.S_Debet+": ";

            List<_balance> B_arr = new List<_balance>();

            // WhereString() is the entry-table form, so ShowNuli and the date range apply to these
            // totals too.
            foreach (_balance B in DB.GetBalanceSelected(WhereString()))
            {
                string strB = String.Format("{0} {1}; ", B.Total_summ.ToString("0.00"), B.VALUTA);

                if (B.ID_TYP == 1)
                {
                    S_StatusLabelPrihod.Text += strB;
                }
                if (B.ID_TYP == 2)
                {
                    S_StatusLabelVytraty.Text += strB;
                }
                if (B.ID_TYP == 3)
                {
                    S_StatusLabelDebit.Text += strB;
                }
                if (B.ID_TYP == 4)
                {
                    S_StatusLabelCredit.Text += strB;
                }

                Boolean first = true;

                for (int i = 0; i < B_arr.Count; i++)
                {
                    if (B_arr[i].VALUTA == B.VALUTA)
                    {
                        if ((B_arr[i].ID_TYP == 5 && (B.ID_TYP == 1 || B.ID_TYP == 2))
                            || (B_arr[i].ID_TYP == 6 && (B.ID_TYP == 3 || B.ID_TYP == 4)))
                        {

                            if (B.ID_TYP == 1 || B.ID_TYP == 3)
                            {
                                B_arr[i].Total_summ = B_arr[i].Total_summ + B.Total_summ;
                            }
                            else
                            {
                                B_arr[i].Total_summ = B_arr[i].Total_summ - B.Total_summ;
                            }
                            first = false;
                        }
                    }
                }
                if (first)
                {
                    _balance bs = new _balance();

                    if (B.ID_TYP == 1 || B.ID_TYP == 2)
                    {
                        bs.ID_TYP = 5;
                    }
                    else
                    {
                        bs.ID_TYP = 6;
                    }

                    if (B.ID_TYP == 1 || B.ID_TYP == 3)
                    {
                        bs.Total_summ = B.Total_summ;
                    }
                    else
                    {
                        bs.Total_summ = -B.Total_summ;
                    }
                    bs.VALUTA = B.VALUTA;

                    B_arr.Add(bs);
                }
            }

            foreach (_balance B in B_arr)
            {
                string strB = String.Format("{0} {1}; ", B.Total_summ.ToString("0.00"), B.VALUTA);

                if (B.ID_TYP == 5)
                {
                    S_StatusLabelBalancePR.Text += strB;
                }
                if (B.ID_TYP == 6)
                {
                    S_StatusLabelBorgBalance.Text += strB;
                }
            }
            
            S_StatusLabelPrihod.Text = S_StatusLabelPrihod.Text.Remove(S_StatusLabelPrihod.Text.Length - 2);
            S_StatusLabelVytraty.Text = S_StatusLabelVytraty.Text.Remove(S_StatusLabelVytraty.Text.Length - 2);
            S_StatusLabelBalancePR.Text = S_StatusLabelBalancePR.Text.Remove(S_StatusLabelBalancePR.Text.Length - 2);

            S_StatusLabelDebit.Text = S_StatusLabelDebit.Text.Remove(S_StatusLabelDebit.Text.Length - 2);
            S_StatusLabelCredit.Text = S_StatusLabelCredit.Text.Remove(S_StatusLabelCredit.Text.Length - 2);
            S_StatusLabelBorgBalance.Text = S_StatusLabelBorgBalance.Text.Remove(S_StatusLabelBorgBalance.Text.Length - 2);
        }


        /// <summary>
        /// Shows toolTip1 with a fixed text over the income/expense list.
        /// </summary>
        void tooltipShow()
        {
            toolTip1.Show("Сума = грн", this.listViewPR);
        }

        private void listViewPR_ColumnClick(object sender, ColumnClickEventArgs e)
        {
        }

        /// <summary>
        /// Switching tabs changes which commands apply.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            SetEnableStates();
        }

        /// <summary>
        /// Enables commands from the active tab and the selections: income/expense and exchange
        /// commands work only off the debt tab, debt commands only on it, and edit/delete need
        /// exactly one selected row in their list. Example: on the first tab with one
        /// income/expense row selected and no exchange row, its edit/delete are on, while exchange
        /// edit/delete and all debt commands are off.
        /// </summary>
        private void SetEnableStates()
        {
            Boolean bCheckTab = false;
            if (tabControl1.SelectedTab == Borg)
            {
                bCheckTab = true;
            }

            MNewPR.Enabled = !bCheckTab;
            TSM_NewPR.Enabled = MNewPR.Enabled;

            MenuItem_NEWCE.Enabled = !bCheckTab;
            MI_NewCE.Enabled = !bCheckTab;

            Boolean bSelected = listViewPR.SelectedItems.Count == 1;
            M_DeletePR.Enabled = bSelected && !bCheckTab;
            TS_EDIT_PR.Enabled = bSelected && !bCheckTab;
            tb_DeletePR.Enabled = bSelected && !bCheckTab;
            tb_EditPR.Enabled = bSelected && !bCheckTab;

            bSelected = listViewCE.SelectedItems.Count == 1;
            MenuItem_EditCE.Enabled = bSelected && !bCheckTab;
            MenuItem_DeleteCE.Enabled = bSelected && !bCheckTab;
            MI_EditCE.Enabled = bSelected && !bCheckTab;
            MI_DeleteCE.Enabled = bSelected && !bCheckTab;
            

            MNewDC.Enabled = bCheckTab;
            tb_NewDC.Enabled = bCheckTab;



            bSelected = listViewDK.SelectedItems.Count == 1;
            M_EditDC.Enabled = bSelected&&bCheckTab;
            M_DeleteDC.Enabled = bSelected && bCheckTab;
            tb_EditDC.Enabled = bSelected && bCheckTab;
            tb_DeleteDC.Enabled = bSelected && bCheckTab;

        }

        /// <summary>
        /// Mirror of checkBox1; false by default, so WhereString hides entries with SUMMA equal to
        /// SUMMA_POGASH until the box is ticked.
        /// </summary>
        Boolean ShowNuli;

        /// <summary>
        /// Adds a debt entry: the type is preset to 3 before the dialog opens, and the last
        /// EditZapis argument is true here, unlike for income/expense.
        /// </summary>
        private void MNewDC_Click(object sender, EventArgs e)
        {
            _zapis zap = new _zapis();

            zap.ID_TYP = 3;

            int i = ClientArr.Count;
            EditZapis FormEditZapis = new EditZapis(zap, ValutaArr, ClientArr, DB, true, true);

            if (FormEditZapis.ShowDialog(this) == DialogResult.OK)
            {
                String WHERE = WhereString() + String.Format(" AND a.N = {0}", zap.N);

                // The new row goes to the top of the debt list if it passes the filter.
                FillListDK(false, 0, WHERE);

                FillStatusBar();

                if (i != ClientArr.Count)
                {
                    TS_ComboBoxClient.Items.Add(ClientArr[ClientArr.Count - 1]);
                }
            }

        }

        /// <summary>
        /// Edits the selected income/expense entry; hidden column 1 gives the entry number, and the
        /// entry is loaded fresh from the store rather than from the row's text.
        /// </summary>
        private void TS_EDIT_PR_Click(object sender, EventArgs e)
        {
            if (listViewPR.SelectedItems.Count == 1)
            {
                _zapis zap = DB.GetZapis(Convert.ToInt32(listViewPR.SelectedItems[0].SubItems[1].Text));

                int i = ClientArr.Count;

                EditZapis FormEditZapis = new EditZapis(zap, ValutaArr, ClientArr, DB, false, false);

                if (FormEditZapis.ShowDialog(this) == DialogResult.OK)
                {
                    String WHERE = WhereString() + String.Format(" AND a.N = {0}", zap.N);

                    // The old row is removed and the edited one is re-inserted at the same
                    // position. If the edited entry no longer matches the filter, no row is
                    // inserted there and none is selected.
                    Int32 ind = listViewPR.SelectedIndices[0];
                    listViewPR.Items.RemoveAt(ind);

                    FillListPR(false, ind, WHERE);

                    // ind < Count covers a removed last row with nothing reinserted; the number
                    // check keeps the row that slid up into ind from being selected in its place.
                    if (ind < listViewPR.Items.Count && listViewPR.Items[ind].SubItems[1].Text == zap.N.ToString())
                        listViewPR.SelectedIndices.Add(ind);

                    FillStatusBar();

                    // A client created inside the dialog shows up as a longer ClientArr than the
                    // count taken before it.
                    if (i != ClientArr.Count)
                    {
                        TS_ComboBoxClient.Items.Add(ClientArr[ClientArr.Count - 1]);
                    }
                }
            }
        }

        /// <summary>
        /// Debt counterpart of TS_EDIT_PR_Click: reload the entry, edit it, replace the row at its
        /// old index, and reselect it only if the reinserted row carries the same number.
        /// </summary>
        private void M_EditDC_Click(object sender, EventArgs e)
        {
            if (listViewDK.SelectedItems.Count == 1)
            {
                _zapis zap = DB.GetZapis(Convert.ToInt32(listViewDK.SelectedItems[0].SubItems[1].Text));

                int i = ClientArr.Count;

                EditZapis FormEditZapis = new EditZapis(zap, ValutaArr, ClientArr, DB, false, true);
                if (FormEditZapis.ShowDialog(this) == DialogResult.OK)
                {
                    String WHERE = WhereString() + String.Format(" AND a.N = {0}", zap.N);

                    Int32 ind = listViewDK.SelectedIndices[0];
                    listViewDK.Items.RemoveAt(ind);

                    FillListDK(false, ind, WHERE);

                    if (ind < listViewDK.Items.Count && listViewDK.Items[ind].SubItems[1].Text == zap.N.ToString())
                        listViewDK.SelectedIndices.Add(ind);

                    FillStatusBar();

                    if (i != ClientArr.Count)
                    {
                        TS_ComboBoxClient.Items.Add(ClientArr[ClientArr.Count - 1]);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the client combo from ClientArr after a dialog may have changed it.
        /// </summary>
        void FillClientsCombo()
        {
            TS_ComboBoxClient.Items.Clear();
            foreach (_client client in ClientArr)
            {
                TS_ComboBoxClient.Items.Add(client);
            }
        }
        /// <summary>
        /// Rebuilds the currency combo from ValutaArr in its current order.
        /// </summary>
        void FillValutaCombo()
        {
            TS_ComboBoxValuta.Items.Clear();
            foreach (_valuta val in ValutaArr)
            {
                TS_ComboBoxValuta.Items.Add(val);
            }
        }

        /// <summary>
        /// Deletes the selected entry after confirmation, quoting column 2, the comment. The row is
        /// removed only when DB.DeleteZapis reports success, so a failed delete leaves the list and
        /// totals as they were.
        /// </summary>
        private void M_DeletePR_Click(object sender, EventArgs e)
        {
            if (listViewPR.SelectedItems.Count == 1)
            {
                if (MessageBox.Show(StringsUA.S_ShureZapisDelete + " \" " + listViewPR.SelectedItems[0].SubItems[2].Text + " \"?", 
                    StringsUA.S_Attention,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DB.DeleteZapis(Convert.ToInt32(listViewPR.SelectedItems[0].SubItems[1].Text)))
                    {
                        Int32 ind = listViewPR.SelectedIndices[0];
                        listViewPR.Items.RemoveAt(ind);

                        FillStatusBar();
                    }
                }
            }
        }

        /// <summary>
        /// Same as M_DeletePR_Click for debt rows, whose comment sits in column 7.
        /// </summary>
        private void M_DeleteDC_Click(object sender, EventArgs e)
        {
            if (listViewDK.SelectedItems.Count == 1)
            {
                if (MessageBox.Show(StringsUA.S_ShureZapisDelete + " \" " + listViewDK.SelectedItems[0].SubItems[7].Text + " \"?", 
                    StringsUA.S_Attention,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DB.DeleteZapis(Convert.ToInt32(listViewDK.SelectedItems[0].SubItems[1].Text)))
                    {
                        Int32 ind = listViewDK.SelectedIndices[0];
                        listViewDK.Items.RemoveAt(ind);

                        FillStatusBar();
                    }
                }
            }
        }

        /// <summary>
        /// Selection changes switch the edit/delete commands on or off.
        /// </summary>
        private void listViewPR_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            SetEnableStates();
        }

        private void listViewDK_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetEnableStates();
        }

        /// <summary>
        /// Delete, Insert and Enter map to delete, add and edit; those handlers read neither
        /// argument, so the null arguments are never touched.
        /// </summary>
        private void listViewPR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                M_DeletePR_Click(this, null);
            }
            if (e.KeyCode == Keys.Insert)
            {
                MNewPR_Click(this, null);
            }
            if (e.KeyCode == Keys.Return)
            {
                TS_EDIT_PR_Click(this, null);
            }
        }

        /// <summary>
        /// Same key mapping for the debt list.
        /// </summary>
        private void listViewDK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                M_DeleteDC_Click(this, null);
            }
            if (e.KeyCode == Keys.Insert)
            {
                MNewDC_Click(this, null);
            }
            if (e.KeyCode == Keys.Return)
            {
                M_EditDC_Click(this, null);
            }
        }

        /// <summary>
        /// Any change in the client text, typed or from picking an item, requeries all three lists
        /// and the filtered totals.
        /// </summary>
        private void TS_ComboBoxClient_TextChanged_1(object sender, EventArgs e)
        {
            FillListPR();
            FillListDK();
            FillListCE();
            FillStatusBarSelected();
        }

        /// <summary>
        /// Moving either date reruns every list query and the filtered totals.
        /// </summary>
        private void TS_DATE_FROM_ValueChanged(object sender, EventArgs e)
        {
            FillListPR();
            FillListDK();
            FillListCE();
            FillStatusBarSelected();
        }

        private void TS_DATE_TO_ValueChanged(object sender, EventArgs e)
        {
            FillListPR();
            FillListDK();
            FillListCE();
            FillStatusBarSelected();
        }

        /// <summary>
        /// Typed currency text and a chosen item both reach this handler through TextChanged.
        /// </summary>
        private void TS_ComboBoxValuta_TextChanged(object sender, EventArgs e)
        {
            FillListPR();
            FillListDK();
            FillListCE();
            FillStatusBarSelected();
        }

        /// <summary>
        /// Double-click edits the selected row by the same path as the menu.
        /// </summary>
        private void listViewPR_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TS_EDIT_PR_Click(this, null);
        }

        private void listViewDK_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            M_EditDC_Click(this, null);
        }

        /// <summary>
        /// Runs on each keystroke, so every typed character refilters all lists with a LIKE match.
        /// </summary>
        private void TB_COMMENT_TextChanged(object sender, EventArgs e)
        {
            FillListPR();
            FillListDK();
            FillListCE();
            FillStatusBarSelected();
        }


        /// <summary>
        /// Ends the whole application, not just this form.
        /// </summary>
        private void MenuExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Adds an exchange through EditCE in add mode; after OK the new row is fetched by its
        /// ID_CE under the exchange filter and put at the top.
        /// </summary>
        private void MenuItem_NEWCE_Click(object sender, EventArgs e)
        {
            _currency_exchange CE = new _currency_exchange();

            int i = ClientArr.Count;
            EditCE FormEditCE = new EditCE(CE, ValutaArr, ClientArr, DB, true);

            if (FormEditCE.ShowDialog(this) == DialogResult.OK)
            {
                String WHERE = WhereString(false) + String.Format(" AND a.ID_CE = {0}", CE.ID_CE);

                FillListCE(false, 0, WHERE);

                FillStatusBar();

                if (i != ClientArr.Count)
                {
                    TS_ComboBoxClient.Items.Add(ClientArr[ClientArr.Count - 1]);
                }
            }


        }

        /// <summary>
        /// Exchange edit: the same remove, reinsert and reselect steps as TS_EDIT_PR_Click, keyed
        /// by ID_CE in column 1.
        /// </summary>
        private void MenuItem_EditCE_Click(object sender, EventArgs e)
        {
            if (listViewCE.SelectedItems.Count == 1)
            {
                _currency_exchange zap = DB.GetCE(Convert.ToInt32(listViewCE.SelectedItems[0].SubItems[1].Text));

                int i = ClientArr.Count;

                EditCE FormEditCE = new EditCE(zap, ValutaArr, ClientArr, DB, false);

                if (FormEditCE.ShowDialog(this) == DialogResult.OK)
                {
                    String WHERE = WhereString(false) + String.Format(" AND a.ID_CE = {0}", zap.ID_CE);

                    Int32 ind = listViewCE.SelectedIndices[0];
                    listViewCE.Items.RemoveAt(ind);

                    FillListCE(false, ind, WHERE);

                    if (ind < listViewCE.Items.Count && listViewCE.Items[ind].SubItems[1].Text == zap.ID_CE.ToString())
                        listViewCE.SelectedIndices.Add(ind);

                    FillStatusBar();

                    if (i != ClientArr.Count)
                    {
                        TS_ComboBoxClient.Items.Add(ClientArr[ClientArr.Count - 1]);
                    }
                }
            }
        }

        /// <summary>
        /// Exchange delete; the prompt quotes column 7, the comment, and the row goes only when
        /// DB.DeleteCE returns true.
        /// </summary>
        private void MenuItem_DeleteCE_Click(object sender, EventArgs e)
        {
            if (listViewCE.SelectedItems.Count == 1)
            {
                if (MessageBox.Show(StringsUA.S_ShureZapisDelete + " \" " + listViewCE.SelectedItems[0].SubItems[7].Text + " \"?",
                    StringsUA.S_Attention,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DB.DeleteCE(Convert.ToInt32(listViewCE.SelectedItems[0].SubItems[1].Text)))
                    {
                        Int32 ind = listViewCE.SelectedIndices[0];
                        listViewCE.Items.RemoveAt(ind);

                        FillStatusBar();
                    }
                }
            }
        }

        /// <summary>
        /// Double-click opens the edit dialog for the selected exchange.
        /// </summary>
        private void listViewCE_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MenuItem_EditCE_Click(this, null);
        }

        private void listViewCE_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            SetEnableStates();
        }

        /// <summary>
        /// Delete, Insert and Enter map to delete, add and edit for exchanges.
        /// </summary>
        private void listViewCE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                MenuItem_DeleteCE_Click(this, null);
            }
            if (e.KeyCode == Keys.Insert)
            {
                MenuItem_NEWCE_Click(this, null);
            }
            if (e.KeyCode == Keys.Return)
            {
                MenuItem_EditCE_Click(this, null);
            }
        }

        /// <summary>
        /// Stores the flag that WhereString reads on its next call, then rebuilds the debt list and
        /// the filtered totals.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            ShowNuli = checkBox1.Checked;
            FillListDK();
            FillStatusBarSelected();
        }

        /// <summary>
        /// The About window opens modeless with Show, so the main form stays usable while it is
        /// open.
        /// </summary>
        private void проПрограмуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppAbout FormAbout = new AppAbout();
            FormAbout.Show();
        }
    }
}
