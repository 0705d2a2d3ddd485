/*
 * A dialog for editing currencies, working over the caller's list of _valuta records. The list
 * view mirrors that list, with the record ID in a zero-width first column. Selecting a row loads
 * its names into the edit boxes, and typing writes back both to the row and to the record with the
 * same ID. Insert and delete change only the in-memory list and statuses. OK then sends pending
 * changes through DB, while Cancel restores edited records from DB; the form opens narrowed to the
 * list, and the details button widens it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Finances
{
    public partial class Valuta : Form
    {
        /// <summary>
        /// Shared with the caller, not copied. Entries carry a Status: Nothing when unchanged,
        /// Inserted when added here and not yet in the database, Updated when edited, Deleted when
        /// marked for deletion. OK and Cancel both act on it.
        /// </summary>
        private List<_valuta> ValutaArr;
        /// <summary>
        /// Full width from the designer, captured after InitializeComponent so the details group
        /// fits.
        /// </summary>
        private int this_width;
        /// <summary>
        /// Width that shows only the list, e.g. Left 2 and width 398 give 2*2+398+10 = 412.
        /// </summary>
        private int this_widthShort;
        /// <summary>
        /// Starts false, which matches the narrow width the constructor sets.
        /// </summary>
        private bool show_details;
        private BazaWork DB;
        /// <summary>
        /// Next ID for inserted rows: FillListFromArr raises it to one past the largest ID seen,
        /// e.g. IDs 1 and 4 give 5. It is never lowered, so IDs freed during the session are not
        /// reused.
        /// </summary>
        private int MAX_ID = 1;

        public Valuta(List<_valuta> ValutaArr, BazaWork DB1)
        {
            DB = DB1;
            this.ValutaArr = ValutaArr;
            // InitializeComponent must run before FillListFromArr, because it creates listView1.
            InitializeComponent();
            FillListFromArr();
            this_width = this.Width;
            this_widthShort = listView1.Left * 2 + listView1.Size.Width + 10;
            this.Width = this_widthShort;
        }

        public void FillListFromArr()
        {
            listView1.Items.Clear();
            // One array is reused for every row; each ListViewItem builds its own subitems from
            // the strings.
            string[] row = new string[3];
            ListViewItem item;
            foreach (_valuta val in ValutaArr)
            {
                if (MAX_ID <= val.ID_VALUTA)
                {
                    MAX_ID = val.ID_VALUTA + 1;
                }
                row[0] = val.ID_VALUTA.ToString();
                row[1] = val.SHORT_NAME;
                row[2] = val.FULL_NAME;
                item = new ListViewItem(row);
                listView1.Items.Add(item);
            }
        }

        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            listView1.GetItemAt(e.X, e.Y);
        }

        private void TSB_Insert_Click(object sender, EventArgs e)
        {
            // Clearing the other selections leaves the new row as the only selected item, which
            // the edit handlers require.
            foreach (ListViewItem item in listView1.Items)
            {
                item.Selected = false;
            }
            _valuta val = new _valuta();
            val.ID_VALUTA = (short)MAX_ID;
            // Inserted means the row exists only in memory, so Cancel or an empty short name
            // simply drops it.
            val.status = Status.Inserted;
            MAX_ID++;
            ValutaArr.Add(val);
            string[] row = new string[3];
            row[0] = val.ID_VALUTA.ToString();
            row[1] = val.SHORT_NAME;
            row[2] = val.FULL_NAME;
            ListViewItem newItem = new ListViewItem(row);
            listView1.Items.Add(newItem);
            newItem.Selected = true;
            // Widens the form so the empty edit boxes are visible for the new row.
            this.Width = this_width;
            show_details = true;
            ShowDetailsButton.Text = "<<";
            EBShortName.Focus();
        }

        private void DeleteValuta_Click(object sender, EventArgs e)
        {
            // Because of short-circuit evaluation, the confirmation only appears when exactly one
            // row is selected.
            if (listView1.SelectedItems.Count == 1 && MessageBox.Show(StringsUA.S_ShureValutaDelete + listView1.SelectedItems[0].SubItems[1].Text + " \"?", StringsUA.S_Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // An empty or null result means no record uses this currency, so it may be
                // deleted.
                string usage = DB.ValutaInZapis(Convert.ToInt32(listView1.SelectedItems[0].SubItems[0].Text));
                if (usage == "" || usage == null)
                {
                    for (int i = 0; i < ValutaArr.Count; i++)
                    {
                        if (ValutaArr[i].ID_VALUTA == Convert.ToInt32(listView1.SelectedItems[0].SubItems[0].Text))
                        {
                            // A row already in the database is only marked Deleted and deleted on
                            // OK. A row added in this session is removed at once, since there is
                            // nothing to delete in the database.
                            if (ValutaArr[i].status != Status.Inserted)
                            {
                                ValutaArr[i].status = Status.Deleted;
                            }
                            else
                            {
                                ValutaArr.RemoveAt(i);
                            }
                            // Setting i to Count stops the loop after the first match, which also
                            // avoids reading past an element just removed.
                            i = ValutaArr.Count;
                        }
                    }
                    // The row leaves the list view in both cases, so a record marked Deleted stays
                    // in ValutaArr but is no longer shown.
                    listView1.Items.RemoveAt(listView1.SelectedIndices[0]);
                    EBFullName.Text = EBShortName.Text = "";
                    return;
                }
                // Builds a message saying the deletion failed, followed by the text returned by
                // ValutaInZapis.
                usage = StringsUA.S_DeleteOperatin + StringsUA.S_Fails + "\n" + listView1.SelectedItems[0].SubItems[1].Text + StringsUA.S_IsOnNextZapis + "\n" + usage;
                MessageBox.Show(usage, StringsUA.S_Attention);
            }
        }

        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Setting the boxes raises their TextChanged handlers, but there the text equals the
            // subitem, so merely selecting a row never marks it Updated.
            EBShortName.Text = e.Item.SubItems[1].Text;
            EBFullName.Text = e.Item.SubItems[2].Text;
        }

        private void EBShortName_TextChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 1 && EBShortName.Text != listView1.SelectedItems[0].SubItems[1].Text)
            {
                listView1.SelectedItems[0].SubItems[1].Text = EBShortName.Text;
                for (int i = 0; i < ValutaArr.Count; i++)
                {
                    // Records are matched on the ID held in the hidden first column, parsed back
                    // to an integer.
                    if (ValutaArr[i].ID_VALUTA == Convert.ToInt32(listView1.SelectedItems[0].SubItems[0].Text))
                    {
                        ValutaArr[i].SHORT_NAME = EBShortName.Text;
                        // A new row stays Inserted so that OK inserts it instead of updating it.
                        if (ValutaArr[i].status != Status.Inserted)
                        {
                            ValutaArr[i].status = Status.Updated;
                        }
                        i = ValutaArr.Count;
                    }
                }
            }
        }

        private void EBFullName_TextChanged(object sender, EventArgs e)
        {
            // Works like the short-name handler: the row and the record change together, and an
            // Inserted record keeps its status.
            if (listView1.SelectedItems.Count == 1 && EBFullName.Text != listView1.SelectedItems[0].SubItems[2].Text)
            {
                listView1.SelectedItems[0].SubItems[2].Text = EBFullName.Text;
                for (int i = 0; i < ValutaArr.Count; i++)
                {
                    if (ValutaArr[i].ID_VALUTA == Convert.ToInt32(listView1.SelectedItems[0].SubItems[0].Text))
                    {
                        ValutaArr[i].FULL_NAME = EBFullName.Text;
                        if (ValutaArr[i].status != Status.Inserted)
                        {
                            ValutaArr[i].status = Status.Updated;
                        }
                        i = ValutaArr.Count;
                    }
                }
            }
        }

        private void MB_Cancell_Click(object sender, EventArgs e)
        {
            // Walks backwards so RemoveAt does not skip the element after a removed one. Because
            // the list is shared with the caller, edits are undone by replacing Updated and
            // Deleted records with fresh copies from DB; unchanged records are left alone.
            for (int i = ValutaArr.Count - 1; i > -1; i--)
            {
                if (ValutaArr[i].status == Status.Inserted)
                {
                    ValutaArr.RemoveAt(i);
                }
                else if (ValutaArr[i].status == Status.Updated || ValutaArr[i].status == Status.Deleted)
                {
                    ValutaArr[i] = DB.GetValutaByID(ValutaArr[i].ID_VALUTA);
                }
            }
            Close();
        }

        private void MB_OK_MouseClick(object sender, MouseEventArgs e)
        {
            string errors = "";
            // Walks backwards so removals are safe, building one line of errors per failed record.
            // An Inserted record with an empty or null short name is dropped without an error, and
            // a failed insert is dropped and reported. A failed update or delete is replaced with
            // the copy from DB.
            for (int i = ValutaArr.Count - 1; i > -1; i--)
            {
                if (ValutaArr[i].status == Status.Updated)
                {
                    if (DB.UpdateValuta(ValutaArr[i]))
                    {
                        ValutaArr[i].status = Status.Nothing;
                    }
                    else
                    {
                        errors = errors + ValutaArr[i].SHORT_NAME + "- " + StringsUA.S_UpdateOperation + StringsUA.S_Fails + " \n ";
                        ValutaArr[i] = DB.GetValutaByID(ValutaArr[i].ID_VALUTA);
                    }
                }
                if (ValutaArr[i].status == Status.Inserted)
                {
                    if (ValutaArr[i].SHORT_NAME == "" || ValutaArr[i].SHORT_NAME == null)
                    {
                        ValutaArr.RemoveAt(i);
                    }
                    else if (DB.InsertValuta(ValutaArr[i]))
                    {
                        ValutaArr[i].status = Status.Nothing;
                    }
                    else
                    {
                        errors = errors + ValutaArr[i].SHORT_NAME + "- " + StringsUA.S_InsertOperation + StringsUA.S_Fails + " \n ";
                        ValutaArr.RemoveAt(i);
                    }
                }
                else if (ValutaArr[i].status == Status.Deleted)
                {
                    if (DB.DeleteValuta(ValutaArr[i]))
                    {
                        ValutaArr.RemoveAt(i);
                    }
                    else
                    {
                        errors = errors + ValutaArr[i].SHORT_NAME + "- " + StringsUA.S_DeleteOperatin + StringsUA.S_Fails + " \n ";
                        ValutaArr[i] = DB.GetValutaByID(ValutaArr[i].ID_VALUTA);
                    }
                }
            }
            if (errors != "")
            {
                MessageBox.Show(errors, StringsUA.S_ErrorFound);
            }
            // OK is the result even when some operations failed; the failures are reported only in
            // the message box.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ShowDetailsButton_Click(object sender, EventArgs e)
        {
            // Switches between the two widths captured in the constructor, and the arrow text
            // shows the direction of the next toggle.
            show_details = !show_details;
            if (show_details)
            {
                this.Width = this_width;
                ShowDetailsButton.Text = "<<";
                return;
            }
            this.Width = this_widthShort;
            ShowDetailsButton.Text = ">>";
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Keyboard shortcuts reuse the toolbar handlers, which read neither sender nor
                // event args, so passing null is harmless.
                DeleteValuta_Click(this, null);
            }
            if (e.KeyCode == Keys.Insert)
            {
                TSB_Insert_Click(this, null);
            }
        }
    }
}
