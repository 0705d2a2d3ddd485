/*
 * Edits a list of client records that the caller passes in, in a Windows Forms dialog. The list
 * view shows one row per record, and the name box and four check boxes edit the selected row. Each
 * edit changes both the row and the matching record, which is found by the ID kept in the row's
 * hidden first column, and marks that record Inserted, Updated or Deleted. The database insert,
 * update and delete calls are made only in the OK handler, while Cancel drops new records and
 * reloads changed ones from the database. The form opens narrow, showing only the list, and the
 * details button or adding a client widens it to show the editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Finances
{
    /// <summary>
    /// The caller's List&lt;_client&gt; is edited in place, so after the dialog closes the caller
    /// sees the new statuses, removed rows and reloaded records.
    /// </summary>
    public class EClient : System.Windows.Forms.Form
    {
        #region Variables
        // ------------------------------------------------------
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip  ClientToolStrip;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ToolStripButton AddClient;
        private System.Windows.Forms.ToolStripButton DeleteClient;   
        /// <summary>
        /// The designer gives this column width 0, so the ID is hidden. Every handler parses it
        /// with Convert.ToInt32 to find the record behind the selected row.
        /// </summary>
        private System.Windows.Forms.ColumnHeader ID_CLIENT;
        private System.Windows.Forms.ColumnHeader NAZVA;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColumnHeader Prihod_Show;
        private System.Windows.Forms.ColumnHeader Rozhod_Show;
        private System.Windows.Forms.ColumnHeader Debet_Show;
        private System.Windows.Forms.ColumnHeader Credit_Show;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox CBRozhod;
        private System.Windows.Forms.CheckBox CBPrihod;
        private System.Windows.Forms.CheckBox CBKredit;
        private System.Windows.Forms.CheckBox CBDebet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TBNazva;
        private System.Windows.Forms.Button ShowDetailsButton;
        private System.Windows.Forms.Button MB_Cancell;
        private System.Windows.Forms.Button MB_OK;        
        /// <summary>
        /// This is the same list object the constructor received. Rows are added, removed or
        /// replaced here directly.
        /// </summary>
        private List<_client>                    ClientArr;
        /// <summary>
        /// Full designer width, captured in the constructor after InitializeComponent and restored
        /// when details are shown.
        /// </summary>
        private int                                           this_width;
        /// <summary>
        /// Narrow width that shows only the list view.
        /// </summary>
        private int                                           this_widthShort;
        /// <summary>
        /// Tracks whether the form is currently widened. ShowDetailsButton_Click and
        /// AddClient_Click keep it in step with the button's arrow text.
        /// </summary>
        private bool                                         show_details;
        /// <summary>
        /// Used for the usage check before a delete, the reloads on Cancel or failure, and the
        /// writes made on OK.
        /// </summary>
        private BazaWork                               DB;
        // WORK VARIABLE ------------------------------------------------------
        int MAX_ID=1;
        // ------------------------------------------------------
        #endregion
        #region Initialize

        protected override void Dispose(bool disposing)
        {
            // components owns imageList1, which was created with it, so the image list is released
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls. The four flag columns are created with image index 1 from
        /// imageList1, and the flag check boxes and name box are wired to the handlers that keep
        /// rows and records in sync.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EClient));
            this.ClientToolStrip = new System.Windows.Forms.ToolStrip();
            this.AddClient = new System.Windows.Forms.ToolStripButton();
            this.DeleteClient = new System.Windows.Forms.ToolStripButton();
            this.listView1 = new System.Windows.Forms.ListView();
            this.ID_CLIENT = new System.Windows.Forms.ColumnHeader();
            this.NAZVA = new System.Windows.Forms.ColumnHeader();
            this.Prihod_Show = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader(1)));
            this.Rozhod_Show = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader(1)));
            this.Debet_Show = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader(1)));
            this.Credit_Show = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader(1)));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CBKredit = new System.Windows.Forms.CheckBox();
            this.CBDebet = new System.Windows.Forms.CheckBox();
            this.CBRozhod = new System.Windows.Forms.CheckBox();
            this.CBPrihod = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TBNazva = new System.Windows.Forms.TextBox();
            this.ShowDetailsButton = new System.Windows.Forms.Button();
            this.MB_Cancell = new System.Windows.Forms.Button();
            this.MB_OK = new System.Windows.Forms.Button();
            this.ClientToolStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClientToolStrip
            // 
            this.ClientToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddClient,
            this.DeleteClient});
            this.ClientToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ClientToolStrip.Name = "ClientToolStrip";
            this.ClientToolStrip.Size = new System.Drawing.Size(797, 25);
            this.ClientToolStrip.TabIndex = 0;
            this.ClientToolStrip.Text = "toolStrip1";
            // 
            // AddClient
            // 
            this.AddClient.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddClient.Image = global::Finances.Properties.Resources.AddClient;
            this.AddClient.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddClient.Name = "AddClient";
            this.AddClient.Size = new System.Drawing.Size(23, 22);
            this.AddClient.Text = "AddClient";
            this.AddClient.Click += new System.EventHandler(this.AddClient_Click);
            // 
            // DeleteClient
            // 
            this.DeleteClient.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteClient.Image = global::Finances.Properties.Resources.DeleteClient;
            this.DeleteClient.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteClient.Name = "DeleteClient";
            this.DeleteClient.Size = new System.Drawing.Size(23, 22);
            this.DeleteClient.Text = StringsUA.S_DeleteClient;
            this.DeleteClient.ToolTipText = StringsUA.S_DeleteClient;
            this.DeleteClient.Click += new System.EventHandler(this.DeleteClient_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID_CLIENT,
            this.NAZVA,
            this.Prihod_Show,
            this.Rozhod_Show,
            this.Debet_Show,
            this.Credit_Show});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 29);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(527, 362);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
            // 
            // ID_CLIENT
            // 
            this.ID_CLIENT.Text = "N";
            this.ID_CLIENT.Width = 0;
            // 
            // NAZVA
            // 
            this.NAZVA.Text = StringsUA.S_NAME;
            this.NAZVA.Width = 200;
            // 
            // Prihod_Show
            // 
            this.Prihod_Show.Text = StringsUA.S_Nadhod;
            this.Prihod_Show.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Prihod_Show.Width = 80;
            // 
            // Rozhod_Show
            // 
            this.Rozhod_Show.Text = StringsUA.S_Vytraty;
            this.Rozhod_Show.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Rozhod_Show.Width = 80;
            // 
            // Debet_Show
            // 
            this.Debet_Show.Text = StringsUA.S_Debet;
            this.Debet_Show.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Debet_Show.Width = 80;
            // 
            // Credit_Show
            // 
            this.Credit_Show.Text = StringsUA.S_Credit;
            this.Credit_Show.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Credit_Show.Width = 80;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "NotShow.bmp");
            this.imageList1.Images.SetKeyName(1, "Show.bmp");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CBKredit);
            this.groupBox1.Controls.Add(this.CBDebet);
            this.groupBox1.Controls.Add(this.CBRozhod);
            this.groupBox1.Controls.Add(this.CBPrihod);
            this.groupBox1.Location = new System.Drawing.Point(556, 161);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(171, 182);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Показувати в";
            // 
            // CBKredit
            // 
            this.CBKredit.AutoSize = true;
            this.CBKredit.Location = new System.Drawing.Point(25, 133);
            this.CBKredit.Name = "CBKredit";
            this.CBKredit.Size = new System.Drawing.Size(62, 17);
            this.CBKredit.TabIndex = 3;
            this.CBKredit.Text = StringsUA.S_Credit;
            this.CBKredit.UseVisualStyleBackColor = true;
            this.CBKredit.CheckedChanged += new System.EventHandler(this.CBKredit_CheckedChanged);
            // 
            // CBDebet
            // 
            this.CBDebet.AutoSize = true;
            this.CBDebet.Location = new System.Drawing.Point(25, 101);
            this.CBDebet.Name = "CBDebet";
            this.CBDebet.Size = new System.Drawing.Size(61, 17);
            this.CBDebet.TabIndex = 2;
            this.CBDebet.Text = "Дебет ";
            this.CBDebet.UseVisualStyleBackColor = true;
            this.CBDebet.CheckedChanged += new System.EventHandler(this.CBDebet_CheckedChanged);
            // 
            // CBRozhod
            // 
            this.CBRozhod.AutoSize = true;
            this.CBRozhod.Location = new System.Drawing.Point(25, 71);
            this.CBRozhod.Name = "CBRozhod";
            this.CBRozhod.Size = new System.Drawing.Size(67, 17);
            this.CBRozhod.TabIndex = 1;
            this.CBRozhod.Text = StringsUA.S_Vytraty;
            this.CBRozhod.UseVisualStyleBackColor = true;
            this.CBRozhod.CheckedChanged += new System.EventHandler(this.CBRozhod_CheckedChanged);
            // 
            // CBPrihod
            // 
            this.CBPrihod.AutoSize = true;
            this.CBPrihod.Location = new System.Drawing.Point(25, 39);
            this.CBPrihod.Name = "CBPrihod";
            this.CBPrihod.Size = new System.Drawing.Size(95, 17);
            this.CBPrihod.TabIndex = 0;
            this.CBPrihod.Text = StringsUA.S_Nadhod;
            this.CBPrihod.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CBPrihod.UseVisualStyleBackColor = true;
            this.CBPrihod.CheckedChanged += new System.EventHandler(this.CBPrihod_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(556, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Назва";
            // 
            // TBNazva
            // 
            this.TBNazva.Location = new System.Drawing.Point(559, 81);
            this.TBNazva.Name = "TBNazva";
            this.TBNazva.Size = new System.Drawing.Size(220, 20);
            this.TBNazva.TabIndex = 4;
            this.TBNazva.TextChanged += new System.EventHandler(this.TBNazva_TextChanged);
            // 
            // ShowDetailsButton
            // 
            this.ShowDetailsButton.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ShowDetailsButton.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ShowDetailsButton.ForeColor = System.Drawing.Color.Blue;
            this.ShowDetailsButton.Location = new System.Drawing.Point(476, 405);
            this.ShowDetailsButton.Name = "ShowDetailsButton";
            this.ShowDetailsButton.Size = new System.Drawing.Size(29, 23);
            this.ShowDetailsButton.TabIndex = 13;
            this.ShowDetailsButton.Text = ">>";
            this.ShowDetailsButton.UseVisualStyleBackColor = true;
            this.ShowDetailsButton.Click += new System.EventHandler(this.ShowDetailsButton_Click);
            // 
            // MB_Cancell
            // 
            this.MB_Cancell.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MB_Cancell.Location = new System.Drawing.Point(276, 406);
            this.MB_Cancell.Name = "MB_Cancell";
            this.MB_Cancell.Size = new System.Drawing.Size(75, 23);
            this.MB_Cancell.TabIndex = 11;
            this.MB_Cancell.Text = StringsUA.S_Cancel;
            this.MB_Cancell.UseVisualStyleBackColor = true;
            this.MB_Cancell.Click += new System.EventHandler(this.MB_Cancell_Click);
            // 
            // MB_OK
            // 
            this.MB_OK.Location = new System.Drawing.Point(111, 405);
            this.MB_OK.Name = "MB_OK";
            this.MB_OK.Size = new System.Drawing.Size(75, 23);
            this.MB_OK.TabIndex = 10;
            this.MB_OK.Text = StringsUA.S_OK;
            this.MB_OK.UseVisualStyleBackColor = true;
            this.MB_OK.Click += new System.EventHandler(this.MB_OK_Click);
            // 
            // EClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 439);
            this.ControlBox = false;
            this.Controls.Add(this.ShowDetailsButton);
            this.Controls.Add(this.MB_Cancell);
            this.Controls.Add(this.MB_OK);
            this.Controls.Add(this.TBNazva);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.ClientToolStrip);
            this.Name = "EClient";
            this.Text = "EClient";
            this.ClientToolStrip.ResumeLayout(false);
            this.ClientToolStrip.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }  
        // ------------------------------------------------------
        #endregion
        #region EClient

        public EClient( List<_client> ClientArr, BazaWork DB1)
        {
            // DB and ClientArr must be set before FillListFromArr, which reads ClientArr.
            DB=DB1;
            this.ClientArr=ClientArr;
            InitializeComponent();
            FillListFromArr();
            // Read after InitializeComponent so it holds the designer size. For example, the list
            // starts at Left 0 with width 527, so the short width is 0*2+527+10 = 537.
            this_width=Width;
            this_widthShort=listView1.Left*2 +listView1.Size.Width+10;
            Width=this_widthShort;
        }        
        /// <summary>
        /// Rebuilds the list view from ClientArr and raises MAX_ID past every ID seen. MAX_ID only
        /// grows, so calling this again never hands out a smaller ID.
        /// </summary>
        public void FillListFromArr()
        {
            listView1.Items.Clear();
            string[] Items={"","","","","",""};
            ListViewItem IT;
            foreach (_client CL in ClientArr)
            {
                // search MAX_ID
                if (MAX_ID<=CL.ID_CLIENT) MAX_ID=CL.ID_CLIENT+1;
                // -------
                Items[0]=CL.ID_CLIENT.ToString();
                Items[1]=CL.NAME;
                // "+" marks a set flag. The selection and check box handlers read any non-empty
                // text back as true.
                Items[2]=CL.show_in_prihod?"+":"";
                Items[3]=CL.show_in_rozhod?"+":"";
                Items[4]=CL.show_in_debit?"+":"";
                Items[5]=CL.show_in_credit?"+":"";                
                IT=new ListViewItem(Items);
                listView1.Items.Add( IT);
            }
        }
        #endregion
        // ------------------------------------------------------
        #region Buttons Event
        private void MB_Cancell_Click(object sender, System.EventArgs e)
        {
            // Walk backwards so that RemoveAt does not shift the rows still to be visited. Inserted
            // rows were never saved, so they are simply dropped. Updated and Deleted (marked for
            // delete) rows are reloaded from the database, which discards the edits made in this
            // dialog.
            for (int i= ClientArr.Count-1; i>-1; i--)
            {
                if (ClientArr[i].status==Status.Inserted) ClientArr.RemoveAt(i);
                else
                    if ((ClientArr[i].status==Status.Updated)||(ClientArr[i].status==Status.Deleted))
                        ClientArr[i]= DB.GetClientByID( ClientArr[i].ID_CLIENT );                
            }
            // MB_Cancell's DialogResult is Cancel, so a modal caller sees Cancel.
            Close();
        }
        /// <summary>
        /// Walks backwards because Inserted and Deleted rows can be removed mid-loop. A successful
        /// update sets the status to Nothing, so the later Inserted and Deleted tests on the same
        /// index do not act on that record again. Failures are gathered into one message instead of
        /// stopping the loop.
        /// </summary>
        private void MB_OK_Click(object sender, System.EventArgs e)
        {
             string ERROR="";
            // UPLOAD CHANGES IN DB
            for (int i= ClientArr.Count-1; i>-1; i--)
            {                
                // CHANGED
                if (ClientArr[i].status==Status.Updated)
                {
                    if (DB.UpdateClient(ClientArr[i]))
                       ClientArr[i].status=Status.Nothing;
                    else
                    {
                        ERROR+= ClientArr[i].NAME+"- "+StringsUA.S_UpdateOperation+StringsUA.S_Fails +" \n ";
                        // The failed record is replaced with the database copy, so its edits in
                        // this dialog are lost.
                        ClientArr[i]= DB.GetClientByID( ClientArr[i].ID_CLIENT );// rollback
                    }
                };
                // NEW ITEM
                if (ClientArr[i].status==Status.Inserted)
                {
                    // A new record with an empty or null name is dropped without an error entry.
                    if (ClientArr[i].NAME==""||ClientArr[i].NAME==null) ClientArr.RemoveAt(i);
                    else 
                        if (DB.InsertClient(ClientArr[i]))
                        {
                            ClientArr[i].status=Status.Nothing;
                        }
                        else
                        {
                            ERROR+= ClientArr[i].NAME+"- "+StringsUA.S_InsertOperation+StringsUA.S_Fails +" \n ";
                            // A failed insert is removed from the list, so that client is not
                            // kept.
                            ClientArr.RemoveAt(i);                       
                        }                    
                }
                else
                    // DELETE check
                    if (ClientArr[i].status==Status.Deleted)
                    {
                        // The delete reaches the database only here. DeleteClient_Click only marks
                        // the row Deleted.
                        if (DB.DeleteClient( ClientArr[i] ))
                        {
                            // The record leaves ClientArr only once the database delete succeeds.
                            // Until then it stays there marked Deleted even though its row is gone
                            // from the view.
                            ClientArr.RemoveAt(i);
                        }
                        else
                        {
                            ERROR+= ClientArr[i].NAME +"- "+StringsUA.S_DeleteOperatin+StringsUA.S_Fails+ " \n ";
                            ClientArr[i]= DB.GetClientByID( ClientArr[i].ID_CLIENT );
                        }
                    };
            }
            // SHOW ERROR
            if (ERROR!="")
            {
                // One box lists every failed record, one per line.
                MessageBox.Show(ERROR,StringsUA.S_ErrorFound);
            }
            // Set even when errors were reported, so the caller sees OK whenever this button
            // closes the dialog.
            DialogResult= DialogResult.OK;
            Close();
        }
        private void ShowDetailsButton_Click(object sender, System.EventArgs e)
        {
            // Each click flips between the full and narrow width, and the button text shows the
            // direction of the next change.
            show_details=!show_details;
            if (show_details)
            {
                Width=this_width;
                ShowDetailsButton.Text="<<";
            }
            else 
            {
                Width=this_widthShort;
                ShowDetailsButton.Text=">>";
            }            
        }
        // ------------
        #endregion
        #region GroupBOX EVENTS
        private void TBNazva_TextChanged(object sender, System.EventArgs e)
        {
            // The equality test keeps listView1_SelectedIndexChanged, which copies the row's name
            // into this box, from marking an untouched record Updated. Nothing is written unless
            // exactly one row is selected.
            if ((listView1.SelectedItems.Count==1)&&(TBNazva.Text!=listView1.SelectedItems[0].SubItems[1].Text))
            {
                listView1.SelectedItems[0].SubItems[1].Text=TBNazva.Text; 
                for (int i=0; i<ClientArr.Count; i++)
                    if (ClientArr[i].ID_CLIENT==Convert.ToInt32(listView1.SelectedItems[0].SubItems[0].Text)) 
                    {
                        ClientArr[i].NAME=TBNazva.Text;
                        // Inserted is kept here so that a new row is inserted on OK rather than
                        // updated.
                        if (ClientArr[i].status !=Status.Inserted) ClientArr[i].status=Status.Updated;
                        // Setting i to Count ends the loop after the first matching ID.
                        i=ClientArr.Count;
                    }
            }
        }
        // ------------
        #endregion
        #region VisibleClient
        private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Loads the selected row into the editors. With none or several selected it clears
            // them, and the handlers then skip writing because their guards need exactly one
            // selection.
            if (listView1.SelectedItems.Count==1)
            {
                TBNazva.Text = listView1.SelectedItems[0].SubItems[1].Text;
                CBPrihod.Checked = listView1.SelectedItems[0].SubItems[2].Text!="";
                CBRozhod.Checked = listView1.SelectedItems[0].SubItems[3].Text!="";
                CBDebet.Checked  = listView1.SelectedItems[0].SubItems[4].Text!="";
                CBKredit.Checked = listView1.SelectedItems[0].SubItems[5].Text!="";
            }
            else
            {
                TBNazva.Text = "";
                CBPrihod.Checked = false;
                CBRozhod.Checked = false;
                CBDebet.Checked  = false;
                CBKredit.Checked = false;
            }
        }
        // ------------
        #endregion
        #region Visible status
        private void CBPrihod_CheckedChanged(object sender, System.EventArgs e)
        {
            // Writes only when the box differs from the row's current "+" state, so the
            // programmatic load in listView1_SelectedIndexChanged does not change any record.
            if ((listView1.SelectedItems.Count==1)&&(CBPrihod.Checked!= (listView1.SelectedItems[0].SubItems[2].Text!="") ))
            {
                listView1.SelectedItems[0].SubItems[2].Text= CBPrihod.Checked?"+":""; 
                for (int i=0; i<ClientArr.Count; i++)
                    if (ClientArr[i].ID_CLIENT==Convert.ToInt32(listView1.SelectedItems[0].SubItems[0].Text)) 
                    {
                        ClientArr[i].show_in_prihod=CBPrihod.Checked;
                        // A new row stays Inserted so that it is still inserted rather than
                        // updated.
                        if (ClientArr[i].status!=Status.Inserted) ClientArr[i].status=Status.Updated;
                        i=ClientArr.Count;
                    }
            }
        }

        /// <summary>
        /// Same pattern as CBPrihod_CheckedChanged, for the flag in column 3 and show_in_rozhod.
        /// </summary>
        private void CBRozhod_CheckedChanged(object sender, System.EventArgs e)
        {
            if ((listView1.SelectedItems.Count==1)&&(CBRozhod.Checked!= (listView1.SelectedItems[0].SubItems[3].Text!="") ))
            {
                listView1.SelectedItems[0].SubItems[3].Text= CBRozhod.Checked?"+":""; 
                for (int i=0; i<ClientArr.Count; i++)
                    if (ClientArr[i].ID_CLIENT==Convert.ToInt32(listView1.SelectedItems[0].SubItems[0].Text)) 
                    {
                        ClientArr[i].show_in_rozhod=CBRozhod.Checked;
                        if (ClientArr[i].status!=Status.Inserted) ClientArr[i].status=Status.Updated;
                        i=ClientArr.Count;
                    }
            }
        }

        /// <summary>
        /// Same pattern, for column 4 and show_in_debit.
        /// </summary>
        private void CBDebet_CheckedChanged(object sender, System.EventArgs e)
        {
            if ((listView1.SelectedItems.Count==1)&&(CBDebet.Checked!= (listView1.SelectedItems[0].SubItems[4].Text!="") ))
            {
                listView1.SelectedItems[0].SubItems[4].Text= CBDebet.Checked?"+":""; 
                for (int i=0; i<ClientArr.Count; i++)
                    if (ClientArr[i].ID_CLIENT==Convert.ToInt32(listView1.SelectedItems[0].SubItems[0].Text)) 
                    {
                        ClientArr[i].show_in_debit=CBDebet.Checked;
                        if (ClientArr[i].status!=Status.Inserted) ClientArr[i].status=Status.Updated;
                        i=ClientArr.Count;
                    }
            }
        }

        /// <summary>
        /// Same pattern, for column 5 and show_in_credit.
        /// </summary>
        private void CBKredit_CheckedChanged(object sender, System.EventArgs e)
        {
            if ((listView1.SelectedItems.Count==1)&&(CBKredit.Checked!= (listView1.SelectedItems[0].SubItems[5].Text!="") ))
            {
                listView1.SelectedItems[0].SubItems[5].Text= CBKredit.Checked?"+":""; 
                for (int i=0; i<ClientArr.Count; i++)
                    if (ClientArr[i].ID_CLIENT==Convert.ToInt32(listView1.SelectedItems[0].SubItems[0].Text)) 
                    {
                        ClientArr[i].show_in_credit=CBKredit.Checked;
                        if (ClientArr[i].status!=Status.Inserted) ClientArr[i].status=Status.Updated;
                        i=ClientArr.Count;
                    }
            }
        }
        // ---------
        #endregion
        #region AddDeleteKeys
        private void AddClient_Click(object sender, System.EventArgs e)
        {
            // DESELECT ITEMS
            foreach (ListViewItem IT in listView1.Items) IT.Selected=false;
            // ADD TO LIST
            _client CL=new _client();
            // Takes the next free ID from MAX_ID, cast to short for ID_CLIENT, then advances
            // MAX_ID so consecutive adds get distinct IDs. The record stays Inserted until OK
            // writes it.
            CL.ID_CLIENT=(short)MAX_ID;
            CL.status=Status.Inserted;                // NEW CELL
            MAX_ID++;
            ClientArr.Add(CL);
            // ADD TO LISTVIEW
            string[] Items={"","","","","",""};
            Items[0]=CL.ID_CLIENT.ToString();
            Items[1]=CL.NAME;
            Items[2]=CL.show_in_prihod?"+":"";
            Items[3]=CL.show_in_rozhod?"+":"";
            Items[4]=CL.show_in_debit?"+":"";
            Items[5]=CL.show_in_credit?"+":"";                
            ListViewItem IT1=new ListViewItem(Items);
            listView1.Items.Add( IT1);
            // Selecting the new row raises SelectedIndexChanged, which loads its empty fields into
            // the editors. The form is then widened and the name box focused so the user can type
            // the name at once.
            IT1.Selected=true;
            Width=this_width;
            show_details=true;
            ShowDetailsButton.Text="<<";
            TBNazva.Focus();
        }
        private void DeleteClient_Click(object sender, System.EventArgs e)
        {
            // Acts only on a single selected row, after a Yes/No confirmation.
            if (listView1.SelectedItems.Count==1)
            {
                if (MessageBox.Show( StringsUA.S_ShureZapisDelete+" \" "+listView1.SelectedItems[0].SubItems[1].Text+" \"?", StringsUA.S_Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.Yes)
                {                    
                    // CHECK IF USED
                    string used= DB.ClientInZapis( Convert.ToInt32(listView1.SelectedItems[0].SubItems[0].Text));
                    // ClientInZapis returns text describing where the client is used. A client is
                    // deleted only when that text is empty or null. Otherwise the text is shown in
                    // the failure message and nothing changes.
                    if (used==""||used==null)
                    {
                        // DELETE DECISION
                        for (int i=0; i<ClientArr.Count; i++)
                            if (ClientArr[i].ID_CLIENT==Convert.ToInt32(listView1.SelectedItems[0].SubItems[0].Text)) 
                            {
                                // A saved record is only marked Deleted, and OK makes the database
                                // call. A record added in this dialog was never saved, so it is
                                // removed outright.
                                if (ClientArr[i].status !=Status.Inserted) ClientArr[i].status=Status.Deleted;     // DELETE
                                else ClientArr.RemoveAt(i);                             // NOT SAVE => DELELTE
                                i=ClientArr.Count;
                            }
                        // The row leaves the view at once in both cases.
                        listView1.Items.RemoveAt(listView1.SelectedIndices[0] );
                    }
                    else
                    {
                        used=StringsUA.S_DeleteOperatin+StringsUA.S_Fails +"\n"+ listView1.SelectedItems[0].SubItems[1].Text +StringsUA.S_IsOnNextZapis+"\n"+used;
                        MessageBox.Show( used,StringsUA.S_Attention);
                    }
                }                
            }
        }
        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete and Insert reuse the toolbar handlers. Passing null arguments works because
            // neither handler reads its arguments.
            if (e.KeyCode==Keys.Delete)  DeleteClient_Click(this,null); 
            if (e.KeyCode==Keys.Insert)  AddClient_Click(this,null); 
        }
        #endregion
    }
}
