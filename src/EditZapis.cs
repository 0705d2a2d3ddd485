/*
 * Dialog that creates or edits one ledger entry (_zapis) and saves it through BazaWork. The
 * constructor copies the entry into the controls, the radio pair sets the operation kind, and
 * FillClients narrows the client list to that kind. On OK, CheckControlsForRightEnter validates
 * and normalises the text. OK_Click then finds or inserts the client, writes the controls back
 * into the same _zapis object and inserts or updates it. IsBorg switches the form from the
 * income/expense pair (types 1 and 2) to the debit/credit pair (types 3 and 4).
 */
namespace Finances
{
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.ComponentModel;
    using System;

    public class EditZapis : Form
    {
        /// <summary>
        /// When true, OK inserts z and stores the returned key in z.N; when false, OK updates the
        /// existing row.
        /// </summary>
        private bool bNew;
        /// <summary>
        /// Debit/credit mode: changes the radio captions and images, shows the repayment field,
        /// filters clients by show_in_debit/show_in_credit and adds 2 to ID_TYP on save.
        /// </summary>
        private bool IsBorg;
        private List<_valuta> ValutaArr;
        private List<_client> ClientArr;
        private BazaWork DB;
        /// <summary>
        /// Largest ID_CLIENT in ClientArr, starting at 1; a new client gets MAX_ID + 1, e.g. ids 3
        /// and 7 give a new id of 8, and an empty list gives 2.
        /// </summary>
        private int MAX_ID = 1;
        private _zapis z;
        private IContainer components;
        private Label label1;
        private TextBox TBPRYM;
        private Label labelDate;
        private DateTimePicker dateTimePicker1;
        private Label LabelAgent;
        private ComboBox CBClient;
        private TextBox TBSUMMA;
        private Label label2;
        private ComboBox CBValuta;
        private GroupBox groupBox1;
        private RadioButton RBRazhod;
        private RadioButton RBPrihod;
        private Button OK;
        private Button CancelButton;
        private ErrorProvider errorProvider1;
        private ErrorProvider errorProvider2;
        private ErrorProvider errorProvider3;
        private Label labelSummPogash;
        private TextBox TBSummaPogash;
        private ErrorProvider errorProvider4;

        public EditZapis(_zapis z, List<_valuta> ValutaArr, List<_client> ClientArr, BazaWork DB, bool bNew, bool IsBorg)
        {
            this.InitializeComponent();
            this.IsBorg = IsBorg;
            this.ValutaArr = ValutaArr;
            this.ClientArr = ClientArr;
            this.DB = DB;
            this.bNew = bNew;
            this.z = z;

            this.TBSummaPogash.Text = "0";
            if (IsBorg)
            {
                this.RBPrihod.Image = global::Finances.Properties.Resources.Debet;
                this.RBPrihod.Text = StringsUA.S_Debet;
                this.RBRazhod.Image = global::Finances.Properties.Resources.Credit;
                this.RBRazhod.Text = StringsUA.S_Credit;
                this.labelSummPogash.Visible = true;
                this.TBSummaPogash.Visible = true;
            }

            // Types 1 and 3 check the first button and 2 and 4 the second; any other value leaves
            // both unchecked, so FillClients adds no names.
            this.RBPrihod.Checked = (z.ID_TYP == 1) || (z.ID_TYP == 3);
            this.RBRazhod.Checked = (z.ID_TYP == 2) || (z.ID_TYP == 4);

            foreach (_client client in ClientArr)
            {
                if (this.MAX_ID <= client.ID_CLIENT)
                {
                    this.MAX_ID = client.ID_CLIENT;
                }
            }
            // Must run after the radio buttons are set; it also covers the case where setting
            // Checked raised no CheckedChanged event.
            this.FillClients();
            foreach (_valuta valuta in ValutaArr)
            {
                this.CBValuta.Items.Add(valuta.SHORT_NAME);
            }
            this.TBPRYM.Text = z.PRYM;
            // The "0.00" format uses the current culture's decimal separator, which is the form
            // CheckControlsForRightEnter converts input back to.
            this.TBSUMMA.Text = z.SUMMA.ToString("0.00");
            this.TBSummaPogash.Text = z.SUMMA_POGASH.ToString("0.00");
            this.dateTimePicker1.Value = z.DATA;
            // A new entry preselects the first currency, if there is one, and leaves the client
            // blank; an existing entry looks up its client name and currency by id, and a missing
            // id leaves the field empty for validation to report.
            if (bNew)
            {
                this.Text = StringsUA.S_NewZapis;
                if (this.CBValuta.Items.Count > 0)
                {
                    this.CBValuta.SelectedIndex = 0;
                }
            }
            else
            {
                foreach (_client client in ClientArr)
                {
                    if (z.ID_CLIENT == client.ID_CLIENT)
                    {
                        this.CBClient.Text = client.NAME;
                    }
                }
                foreach (_valuta valuta in ValutaArr)
                {
                    if (z.ID_VALUTA == valuta.ID_VALUTA)
                    {
                        this.CBValuta.SelectedItem = valuta.SHORT_NAME;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the name list from ClientArr using each client's flags for the current mode and
        /// checked button; only names are stored, so OK_Click later matches clients by text.
        /// </summary>
        public void FillClients()
        {
            this.CBClient.Items.Clear();
            foreach (_client current in this.ClientArr)
            {
                if (!this.IsBorg)
                {
                    if ((this.RBPrihod.Checked && current.show_in_prihod) || (this.RBRazhod.Checked && current.show_in_rozhod))
                    {
                        this.CBClient.Items.Add(current.NAME);
                    }
                }
                else if ((this.RBPrihod.Checked && current.show_in_debit) || (this.RBRazhod.Checked && current.show_in_credit))
                {
                    this.CBClient.Items.Add(current.NAME);
                }
            }
        }

        /// <summary>
        /// Gathers every problem into one message instead of stopping at the first, and returns
        /// true only when nothing was found. As a side effect it rewrites both sum boxes so that
        /// ',' and '.' become the culture's decimal separator; OK_Click relies on this when it
        /// parses them. For example, under a ',' culture "12.5" becomes "12,5".
        /// </summary>
        public bool CheckControlsForRightEnter()
        {
            bool result = false;
            string rep = "";
            if (this.CBValuta.SelectedItem == null)
            {
                rep = rep + StringsUA.S_EM_Valuta1 + "\n";
            }
            if ((this.CBClient.Text == "") || (this.CBClient.Text == null))
            {
                rep = rep + StringsUA.S_EM_KlientMastBeSet + "\n";
                this.errorProvider3.SetError(this.CBClient, StringsUA.S_EM_KlientMastBeSet);
            }
            if ((this.TBSUMMA.Text == "") || (this.TBSUMMA.Text == null))
            {
                rep = rep + StringsUA.S_EM_SumMastBeSet + "\n";
                this.errorProvider1.SetError(this.TBSUMMA, StringsUA.S_EM_SetSumB0);
            }
            else
            {
                this.TBSUMMA.Text = this.TBSUMMA.Text.Replace(",", System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
                this.TBSUMMA.Text = this.TBSUMMA.Text.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
                this.TBSummaPogash.Text = this.TBSummaPogash.Text.Replace(",", System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
                this.TBSummaPogash.Text = this.TBSummaPogash.Text.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
                double summa = 0.0;
                try
                {
                    // On a parse failure summa stays 0, so the text is reported as a zero sum.
                    summa = Convert.ToDouble(this.TBSUMMA.Text);
                }
                catch
                {
                }
                if (summa == 0.0)
                {
                    rep = rep + StringsUA.S_EM_SetSumB0 + "\n";
                    this.errorProvider1.SetError(this.TBSUMMA, StringsUA.S_EM_SetSumB0);
                }
                // The repayment sum only has to parse, so zero is accepted; empty text throws and
                // is reported. This check runs only when the main sum is not empty.
                try
                {
                    Convert.ToDouble(this.TBSummaPogash.Text);
                }
                catch
                {
                    rep = rep + StringsUA.S_EM_SumFormat + "\n";
                    this.errorProvider4.SetError(this.TBSummaPogash, StringsUA.S_EM_SumFormat);
                }
            }
            if ((rep == "") || (rep == null))
            {
                result = true;
            }
            else
            {
                MessageBox.Show(rep, StringsUA.S_Attention);
                result = false;
            }
            return result;
        }

        private void TBSUMMA_TextChanged(object sender, EventArgs e)
        {
            // Marks the box but does not block typing. It accepts empty text, or digits with at
            // most one character from the bracket class; "12,50" passes, while "-5" or "1.2.3" get
            // the error icon.
            string pattern = @"^[0-9]*[.|,]?[0-9]*$";
            if (!Regex.IsMatch(this.TBSUMMA.Text, pattern))
            {
                this.errorProvider1.SetError(this.TBSUMMA, StringsUA.S_EM_SumFormat);
                return;
            }
            this.errorProvider1.Clear();
        }

        private void CBValuta_TextChanged(object sender, EventArgs e)
        {
            if (this.CBValuta.SelectedItem == null)
            {
                this.errorProvider2.SetError(this.CBValuta, StringsUA.S_EM_Valuta1);
            }
            else
            {
                this.errorProvider2.Clear();
            }
        }

        /// <summary>
        /// Only clears the mark; CheckControlsForRightEnter is what sets it.
        /// </summary>
        private void CBClient_TextChanged(object sender, EventArgs e)
        {
            if ((this.CBClient.Text != "") && (this.CBClient.Text != null))
            {
                this.errorProvider3.Clear();
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            if (this.CheckControlsForRightEnter())
            {
                bool bNewClient = true;
                string clientName = this.CBClient.Text.Trim();
                // Names are compared trimmed; if several clients share a name, the last match
                // supplies the id.
                foreach (_client client in this.ClientArr)
                {
                    if (clientName == client.NAME.Trim())
                    {
                        bNewClient = false;
                        this.z.ID_CLIENT = client.ID_CLIENT;
                    }
                }
                // The client is inserted before the entry. If that insert fails, the method
                // returns with the dialog still open. ClientArr grows only on success, so the
                // caller's list gains the new client.
                if (bNewClient)
                {
                    _client newClient = new _client();
                    newClient.NAME = clientName;
                    newClient.ID_CLIENT = this.MAX_ID + 1;
                    if (this.DB.InsertClient(newClient))
                    {
                        this.z.ID_CLIENT = newClient.ID_CLIENT;
                        this.ClientArr.Add(newClient);
                    }
                    else
                    {
                        MessageBox.Show(newClient.NAME + "- " + StringsUA.S_InsertOperation + StringsUA.S_Fails + " \n ", StringsUA.S_ErrorFound, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                // Matched by the displayed short name; with no match, z.ID_VALUTA keeps its
                // previous value.
                foreach (_valuta valuta in this.ValutaArr)
                {
                    if (this.CBValuta.Text == valuta.SHORT_NAME)
                    {
                        this.z.ID_VALUTA = valuta.ID_VALUTA;
                    }
                }
                // For example, in debit/credit mode with the second button checked, 2 + 2 gives 4.
                this.z.ID_TYP = this.RBPrihod.Checked ? 1 : 2;
                if (this.IsBorg)
                {
                    this.z.ID_TYP+=2;
                }
                this.z.PRYM = this.TBPRYM.Text.Trim();
                // These conversions succeed because validation already rejected any text that
                // failed to parse with the same culture.
                this.z.SUMMA = Convert.ToDouble(this.TBSUMMA.Text);
                this.z.SUMMA_POGASH = Convert.ToDouble(this.TBSummaPogash.Text);
                this.z.DATA = this.dateTimePicker1.Value;
                if (this.bNew)
                {
                    this.z.N = this.DB.InsertZapis(this.z);
                }
                else
                {
                    this.DB.UpdateZapis(this.z);
                }
                // The caller sees OK only after the database call has run and z holds the saved
                // values.
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so this single handler also covers
        /// switching to RBRazhod.
        /// </summary>
        private void RBPrihod_CheckedChanged(object sender, EventArgs e)
        {
            this.FillClients();
        }

        /// <summary>
        /// Leaves z and the database unchanged.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// The components container owns the four ErrorProviders, so they are disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CBClient uses Simple style, so the list is always visible and free text can be typed to
        /// create a new client. The repayment label and box start hidden until IsBorg shows them.
        /// The form hides the title-bar buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.TBPRYM = new System.Windows.Forms.TextBox();
            this.labelDate = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.LabelAgent = new System.Windows.Forms.Label();
            this.CBClient = new System.Windows.Forms.ComboBox();
            this.TBSUMMA = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CBValuta = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RBRazhod = new System.Windows.Forms.RadioButton();
            this.RBPrihod = new System.Windows.Forms.RadioButton();
            this.OK = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelSummPogash = new System.Windows.Forms.Label();
            this.TBSummaPogash = new System.Windows.Forms.TextBox();
            this.errorProvider4 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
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
            this.labelDate.Size = new System.Drawing.Size(33, 13);
            this.labelDate.TabIndex = 2;
            this.labelDate.Text = global::Finances.StringsUA.S_Data;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(60, 55);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(146, 20);
            this.dateTimePicker1.TabIndex = 3;
            // 
            // LabelAgent
            // 
            this.LabelAgent.AutoSize = true;
            this.LabelAgent.Location = new System.Drawing.Point(226, 57);
            this.LabelAgent.Name = "LabelAgent";
            this.LabelAgent.Size = new System.Drawing.Size(39, 13);
            this.LabelAgent.TabIndex = 4;
            this.LabelAgent.Text = global::Finances.StringsUA.S_Client;
            // 
            // CBClient
            // 
            this.CBClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.CBClient.FormattingEnabled = true;
            this.CBClient.Location = new System.Drawing.Point(269, 53);
            this.CBClient.Name = "CBClient";
            this.CBClient.Size = new System.Drawing.Size(272, 203);
            this.CBClient.TabIndex = 5;
            this.CBClient.TextChanged += new System.EventHandler(this.CBClient_TextChanged);
            // 
            // TBSUMMA
            // 
            this.TBSUMMA.Location = new System.Drawing.Point(60, 225);
            this.TBSUMMA.Name = "TBSUMMA";
            this.TBSUMMA.Size = new System.Drawing.Size(77, 20);
            this.TBSUMMA.TabIndex = 6;
            this.TBSUMMA.TextChanged += new System.EventHandler(this.TBSUMMA_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 227);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = global::Finances.StringsUA.S_Suma;
            // 
            // CBValuta
            // 
            this.CBValuta.FormattingEnabled = true;
            this.CBValuta.Location = new System.Drawing.Point(155, 225);
            this.CBValuta.MaxDropDownItems = 100;
            this.CBValuta.Name = "CBValuta";
            this.CBValuta.Size = new System.Drawing.Size(65, 21);
            this.CBValuta.TabIndex = 8;
            this.CBValuta.TextChanged += new System.EventHandler(this.CBValuta_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RBRazhod);
            this.groupBox1.Controls.Add(this.RBPrihod);
            this.groupBox1.Location = new System.Drawing.Point(19, 90);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(201, 111);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = global::Finances.StringsUA.OperationType;
            // 
            // RBRazhod
            // 
            this.RBRazhod.AutoSize = true;
            this.RBRazhod.Image = global::Finances.Properties.Resources.Rozhod;
            this.RBRazhod.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RBRazhod.Location = new System.Drawing.Point(30, 67);
            this.RBRazhod.Name = "RBRazhod";
            this.RBRazhod.Size = new System.Drawing.Size(66, 33);
            this.RBRazhod.TabIndex = 1;
            this.RBRazhod.TabStop = true;
            this.RBRazhod.Text = global::Finances.StringsUA.S_Vytraty;
            this.RBRazhod.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.RBRazhod.UseVisualStyleBackColor = true;
            // 
            // RBPrihod
            // 
            this.RBPrihod.AutoSize = true;
            this.RBPrihod.Image = global::Finances.Properties.Resources.Prihod;
            this.RBPrihod.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RBPrihod.Location = new System.Drawing.Point(30, 23);
            this.RBPrihod.Name = "RBPrihod";
            this.RBPrihod.Size = new System.Drawing.Size(94, 33);
            this.RBPrihod.TabIndex = 0;
            this.RBPrihod.TabStop = true;
            this.RBPrihod.Text = global::Finances.StringsUA.S_Nadhod;
            this.RBPrihod.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.RBPrihod.UseVisualStyleBackColor = true;
            this.RBPrihod.CheckedChanged += new System.EventHandler(this.RBPrihod_CheckedChanged);
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(133, 321);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 10;
            this.OK.Text = "Ok";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(324, 321);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 11;
            this.CancelButton.Text = global::Finances.StringsUA.S_Cancel;
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // errorProvider3
            // 
            this.errorProvider3.ContainerControl = this;
            // 
            // labelSummPogash
            // 
            this.labelSummPogash.AutoSize = true;
            this.labelSummPogash.Location = new System.Drawing.Point(16, 272);
            this.labelSummPogash.Name = "labelSummPogash";
            this.labelSummPogash.Size = new System.Drawing.Size(122, 13);
            this.labelSummPogash.TabIndex = 12;
            this.labelSummPogash.Text = global::Finances.StringsUA.S_SumaPogash;
            this.labelSummPogash.Visible = false;
            // 
            // TBSummaPogash
            // 
            this.TBSummaPogash.Location = new System.Drawing.Point(145, 270);
            this.TBSummaPogash.Name = "TBSummaPogash";
            this.TBSummaPogash.Size = new System.Drawing.Size(100, 20);
            this.TBSummaPogash.TabIndex = 13;
            this.TBSummaPogash.Visible = false;
            // 
            // errorProvider4
            // 
            this.errorProvider4.ContainerControl = this;
            // 
            // EditZapis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 361);
            this.ControlBox = false;
            this.Controls.Add(this.TBSummaPogash);
            this.Controls.Add(this.labelSummPogash);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CBValuta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TBSUMMA);
            this.Controls.Add(this.CBClient);
            this.Controls.Add(this.LabelAgent);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.TBPRYM);
            this.Controls.Add(this.label1);
            this.Name = "EditZapis";
            this.Text = global::Finances.StringsUA.S_EditZapis;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
