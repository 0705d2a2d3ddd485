/*
 * Fills its combo boxes from the caller's currency and client lists, which it keeps by reference,
 * and records the highest client id. OK first runs CheckControlsForRightEnter, which gathers every
 * message and, through CheckSumma, normalises the decimal mark in both sum boxes. Only then does
 * OK_Click turn the typed client name and the currency short names back into ids, copy the fields
 * into the exchange and write it. On every path that leaves the dialog open the exchange object is
 * unchanged, so Cancel only has to close.
 */
namespace Finances
{
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System;

    /// <summary>
    /// Dialog that edits one _currency_exchange in place and saves it through DB; it inserts when
    /// bNew and updates otherwise. An unknown client name typed here is first saved as a new client.
    /// </summary>
    public class EditCE : Form
    {
        /// <summary>
        /// Chooses insert or update on OK. In the constructor it also chooses the title and, for a
        /// new exchange, preselects the first currency in both boxes.
        /// </summary>
        private bool bNew;
        private List<_valuta> ValutaArr;
        /// <summary>
        /// This is the caller's own list, not a copy: OK adds a newly stored client to it, so the
        /// caller sees that client too.
        /// </summary>
        private List<_client> ClientArr;
        private BazaWork DB;
        /// <summary>
        /// Highest client id seen. A new client gets MAX_ID + 1.
        /// </summary>
        private int MAX_ID = 1;
        /// <summary>
        /// Edited in place. OK overwrites its fields and, for a new one, sets ID_CE, so the caller
        /// reads the result through its own reference.
        /// </summary>
        private _currency_exchange CE;
        private Label label1;
        private TextBox TBPRYM;
        private Label labelDate;
        private DateTimePicker dateTimePicker1;
        private Label LabelAgent;
        private ComboBox CBClient;
        private Label labelValutaOut;
        private TextBox TBSUMM_V;
        private ComboBox CBValuta_V;
        private Label labelValutaIn;
        private TextBox TBSUMM_P;
        private ComboBox CBValuta_P;
        private Button OK;
        private Button CancelButton;

        public EditCE(_currency_exchange CE, List<_valuta> ValutaArr, List<_client> ClientArr, BazaWork DB, bool bNew)
        {
            this.InitializeComponent();
            this.ValutaArr = ValutaArr;
            this.ClientArr = ClientArr;
            this.DB = DB;
            this.bNew = bNew;
            this.CE = CE;

            foreach (_client client in ClientArr)
            {
                // MAX_ID starts at 1 and only rises, so with no clients a new client still gets 2.
                // With ids 1 and 5 it ends at 5, and the new client gets 6.
                if (this.MAX_ID <= client.ID_CLIENT)
                {
                    this.MAX_ID = client.ID_CLIENT;
                }
                this.CBClient.Items.Add(client.NAME);
            }
            foreach (_valuta valuta in ValutaArr)
            {
                this.CBValuta_V.Items.Add(valuta.SHORT_NAME);
                this.CBValuta_P.Items.Add(valuta.SHORT_NAME);
            }
            this.TBPRYM.Text = CE.PRYM;
            this.TBSUMM_V.Text = CE.SUMM_V.ToString("0.00");
            this.TBSUMM_P.Text = CE.SUMM_P.ToString("0.00");
            // The picker throws if DATA lies outside its allowed range, so even a new exchange
            // must carry a real date.
            this.dateTimePicker1.Value = CE.DATA;
            if (bNew)
            {
                this.Text = StringsUA.S_NewCE;
                if (this.CBValuta_V.Items.Count > 0)
                {
                    this.CBValuta_V.SelectedIndex = 0;
                    this.CBValuta_P.SelectedIndex = 0;
                }
            }
            else
            {
                this.Text = StringsUA.S_EditCE;
                // The client is found by id. With no match the box stays empty, and OK will then
                // ask for a client.
                foreach (_client client in ClientArr)
                {
                    if (CE.ID_CLIENT == client.ID_CLIENT)
                    {
                        this.CBClient.Text = client.NAME;
                    }
                }
                foreach (_valuta valuta in ValutaArr)
                {
                    if (CE.ID_VALUTA_V == valuta.ID_VALUTA)
                    {
                        this.CBValuta_V.SelectedItem = valuta.SHORT_NAME;
                    }
                    if (CE.ID_VALUTA_P == valuta.ID_VALUTA)
                    {
                        this.CBValuta_P.SelectedItem = valuta.SHORT_NAME;
                    }
                }
            }
        }

        /// <summary>
        /// The message line for one sum that is missing or not above zero, else an empty string.
        /// </summary>
        private string CheckSumma(TextBox TBSumma)
        {
            if ((TBSumma.Text == "") || (TBSumma.Text == null))
            {
                return StringsUA.S_EM_SumMastBeSet + "\n";
            }
            // Both comma and dot become the culture's currency decimal separator, and the text is
            // written back to the box. OK_Click later parses these same boxes and relies on this.
            // A text such as 1,234.50 ends up with two separators, fails to parse and counts as
            // zero.
            TBSumma.Text = TBSumma.Text.Replace(",", System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
            TBSumma.Text = TBSumma.Text.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
            double summa = 0.0;
            try
            {
                // On a parse failure summa stays 0, so the text is reported as a zero sum.
                summa = Convert.ToDouble(TBSumma.Text);
            }
            catch
            {
            }
            // Zero and negative sums fail. An empty result means the sum is fine, so callers can
            // simply concatenate the results.
            return summa > 0.0 ? "" : StringsUA.S_EM_SetSumB0 + "\n";
        }

        /// <summary>
        /// Shows one message box listing every problem and returns false, or returns true without a
        /// message. Either way both sum boxes keep their normalised text.
        /// </summary>
        public bool CheckControlsForRightEnter()
        {
            string rep = "";
            if ((this.CBValuta_V.SelectedItem == null) || (this.CBValuta_P.SelectedItem == null))
            {
                rep = rep + StringsUA.S_EM_Valuta1 + "\n";
            }
            if ((this.CBClient.Text == "") || (this.CBClient.Text == null))
            {
                rep = rep + StringsUA.S_EM_KlientMastBeSet + "\n";
            }
            rep = rep + this.CheckSumma(this.TBSUMM_V) + this.CheckSumma(this.TBSUMM_P);
            if (rep == "")
            {
                return true;
            }
            MessageBox.Show(rep, StringsUA.S_Attention);
            return false;
        }

        /// <summary>
        /// Does nothing unless validation passes. Then it resolves the client and both currencies,
        /// and writes the exchange.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            if (this.CheckControlsForRightEnter())
            {
                bool bNewClient = true;
                string clientName = this.CBClient.Text.Trim();
                // Names are compared after trimming and with case sensitivity; if names repeat,
                // the last match sets the id.
                foreach (_client client in this.ClientArr)
                {
                    if (clientName == client.NAME.Trim())
                    {
                        bNewClient = false;
                        this.CE.ID_CLIENT = client.ID_CLIENT;
                    }
                }
                if (bNewClient)
                {
                    _client newClient = new _client();
                    newClient.NAME = clientName;
                    // MAX_ID comes from the list as it was at construction, so a client stored
                    // since then may already hold this id. When InsertClient returns false, the
                    // message names the client and the method returns with nothing written and no
                    // DialogResult, so the dialog stays open.
                    newClient.ID_CLIENT = this.MAX_ID + 1;
                    if (this.DB.InsertClient(newClient))
                    {
                        this.CE.ID_CLIENT = newClient.ID_CLIENT;
                        // Finance adds the last client to its filter when the count grows.
                        this.ClientArr.Add(newClient);
                    }
                    else
                    {
                        MessageBox.Show(newClient.NAME + "- " + StringsUA.S_InsertOperation + StringsUA.S_Fails + " \n ", StringsUA.S_ErrorFound, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                foreach (_valuta valuta in this.ValutaArr)
                {
                    if (this.CBValuta_V.Text == valuta.SHORT_NAME)
                    {
                        this.CE.ID_VALUTA_V = valuta.ID_VALUTA;
                    }
                    if (this.CBValuta_P.Text == valuta.SHORT_NAME)
                    {
                        this.CE.ID_VALUTA_P = valuta.ID_VALUTA;
                    }
                }
                this.CE.PRYM = this.TBPRYM.Text.Trim();
                // These parses rely on CheckSumma having rewritten both boxes with the culture's
                // separator and confirmed that they parse above zero.
                this.CE.SUMM_V = Convert.ToDouble(this.TBSUMM_V.Text);
                this.CE.SUMM_P = Convert.ToDouble(this.TBSUMM_P.Text);
                this.CE.DATA = this.dateTimePicker1.Value;
                if (this.bNew)
                {
                    this.CE.ID_CE = this.DB.InsertCE(this.CE);
                }
                else
                {
                    this.DB.UpdateCE(this.CE);
                }
                // DialogResult OK is set only after the write, so a caller can take it to mean the
                // exchange was stored.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// The client box uses the Simple style so any name can be typed, which is how new clients
        /// come in. ControlBox is off, so there is no title-bar close box, and OK and Cancel are
        /// the buttons that close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.TBPRYM = new System.Windows.Forms.TextBox();
            this.labelDate = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.LabelAgent = new System.Windows.Forms.Label();
            this.CBClient = new System.Windows.Forms.ComboBox();
            this.labelValutaOut = new System.Windows.Forms.Label();
            this.TBSUMM_V = new System.Windows.Forms.TextBox();
            this.CBValuta_V = new System.Windows.Forms.ComboBox();
            this.labelValutaIn = new System.Windows.Forms.Label();
            this.TBSUMM_P = new System.Windows.Forms.TextBox();
            this.CBValuta_P = new System.Windows.Forms.ComboBox();
            this.OK = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Text = global::Finances.StringsUA.S_Comment;
            // 
            // TBPRYM
            // 
            this.TBPRYM.Location = new System.Drawing.Point(78, 10);
            this.TBPRYM.Name = "TBPRYM";
            this.TBPRYM.Size = new System.Drawing.Size(463, 20);
            this.TBPRYM.TabIndex = 1;
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(16, 57);
            this.labelDate.Name = "labelDate";
            this.labelDate.Text = global::Finances.StringsUA.S_Data;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(60, 55);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(146, 20);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // LabelAgent
            // 
            this.LabelAgent.AutoSize = true;
            this.LabelAgent.Location = new System.Drawing.Point(226, 57);
            this.LabelAgent.Name = "LabelAgent";
            this.LabelAgent.Text = global::Finances.StringsUA.S_Client;
            // 
            // CBClient
            // 
            this.CBClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CBClient.FormattingEnabled = true;
            this.CBClient.Location = new System.Drawing.Point(269, 53);
            this.CBClient.Name = "CBClient";
            this.CBClient.Size = new System.Drawing.Size(272, 203);
            this.CBClient.TabIndex = 3;
            // 
            // labelValutaOut
            // 
            this.labelValutaOut.AutoSize = true;
            this.labelValutaOut.Location = new System.Drawing.Point(16, 100);
            this.labelValutaOut.Name = "labelValutaOut";
            this.labelValutaOut.Text = global::Finances.StringsUA.S_ValutaOut;
            // 
            // TBSUMM_V
            // 
            this.TBSUMM_V.Location = new System.Drawing.Point(19, 120);
            this.TBSUMM_V.Name = "TBSUMM_V";
            this.TBSUMM_V.Size = new System.Drawing.Size(100, 20);
            this.TBSUMM_V.TabIndex = 4;
            // 
            // CBValuta_V
            // 
            this.CBValuta_V.FormattingEnabled = true;
            this.CBValuta_V.Location = new System.Drawing.Point(135, 120);
            this.CBValuta_V.MaxDropDownItems = 100;
            this.CBValuta_V.Name = "CBValuta_V";
            this.CBValuta_V.Size = new System.Drawing.Size(65, 21);
            this.CBValuta_V.TabIndex = 5;
            // 
            // labelValutaIn
            // 
            this.labelValutaIn.AutoSize = true;
            this.labelValutaIn.Location = new System.Drawing.Point(16, 170);
            this.labelValutaIn.Name = "labelValutaIn";
            this.labelValutaIn.Text = global::Finances.StringsUA.S_ValutaIN;
            // 
            // TBSUMM_P
            // 
            this.TBSUMM_P.Location = new System.Drawing.Point(19, 190);
            this.TBSUMM_P.Name = "TBSUMM_P";
            this.TBSUMM_P.Size = new System.Drawing.Size(100, 20);
            this.TBSUMM_P.TabIndex = 6;
            // 
            // CBValuta_P
            // 
            this.CBValuta_P.FormattingEnabled = true;
            this.CBValuta_P.Location = new System.Drawing.Point(135, 190);
            this.CBValuta_P.MaxDropDownItems = 100;
            this.CBValuta_P.Name = "CBValuta_P";
            this.CBValuta_P.Size = new System.Drawing.Size(65, 21);
            this.CBValuta_P.TabIndex = 7;
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(133, 281);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 8;
            this.OK.Text = "Ok";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(324, 281);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 9;
            this.CancelButton.Text = global::Finances.StringsUA.S_Cancel;
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // EditCE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 321);
            this.ControlBox = false;
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.CBValuta_P);
            this.Controls.Add(this.TBSUMM_P);
            this.Controls.Add(this.labelValutaIn);
            this.Controls.Add(this.CBValuta_V);
            this.Controls.Add(this.TBSUMM_V);
            this.Controls.Add(this.labelValutaOut);
            this.Controls.Add(this.CBClient);
            this.Controls.Add(this.LabelAgent);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.TBPRYM);
            this.Controls.Add(this.label1);
            this.Name = "EditCE";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
