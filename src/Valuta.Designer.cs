namespace Finances
{
    partial class Valuta
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.ID_VALUTA = new System.Windows.Forms.ColumnHeader();
            this.shortName = new System.Windows.Forms.ColumnHeader();
            this.fullName = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TSB_Insert = new System.Windows.Forms.ToolStripButton();
            this.DeleteValuta = new System.Windows.Forms.ToolStripButton();
            this.EBShortName = new System.Windows.Forms.TextBox();
            this.label_short_name = new System.Windows.Forms.Label();
            this.label_FullName = new System.Windows.Forms.Label();
            this.EBFullName = new System.Windows.Forms.TextBox();
            this.MB_OK = new System.Windows.Forms.Button();
            this.MB_Cancell = new System.Windows.Forms.Button();
            this.groupBoxValuta = new System.Windows.Forms.GroupBox();
            this.ShowDetailsButton = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.groupBoxValuta.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID_VALUTA,
            this.shortName,
            this.fullName});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.listView1.Location = new System.Drawing.Point(2, 27);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(398, 278);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
            this.listView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
            // 
            // ID_VALUTA
            // 
            this.ID_VALUTA.Text = "ID";
            this.ID_VALUTA.Width = 0;
            // 
            // shortName
            // 
            this.shortName.Text = StringsUA.S_ShortName;
            this.shortName.Width = 98;
            // 
            // fullName
            // 
            this.fullName.Text = StringsUA.S_FullName;
            this.fullName.Width = 296;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSB_Insert,
            this.DeleteValuta});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(739, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TSB_Insert
            // 
            this.TSB_Insert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSB_Insert.Image = Finances.Properties.Resources.AddValuta;
            this.TSB_Insert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Insert.Name = "TSB_Insert";
            this.TSB_Insert.Size = new System.Drawing.Size(23, 22);
            this.TSB_Insert.Text = StringsUA.S_NewValuta;
            this.TSB_Insert.Click += new System.EventHandler(this.TSB_Insert_Click);
            // 
            // DeleteValuta
            // 
            this.DeleteValuta.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteValuta.Image = Finances.Properties.Resources.DeleteValuta;
            this.DeleteValuta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteValuta.Name = "DeleteValuta";
            this.DeleteValuta.Size = new System.Drawing.Size(23, 22);
            this.DeleteValuta.Text = StringsUA.S_DeleteValuta;
            this.DeleteValuta.Click += new System.EventHandler(this.DeleteValuta_Click);
            // 
            // EBShortName
            // 
            this.EBShortName.Location = new System.Drawing.Point(8, 49);
            this.EBShortName.Name = "EBShortName";
            this.EBShortName.Size = new System.Drawing.Size(100, 20);
            this.EBShortName.TabIndex = 2;
            this.EBShortName.TextChanged += new System.EventHandler(this.EBShortName_TextChanged);
            // 
            // label_short_name
            // 
            this.label_short_name.AutoSize = true;
            this.label_short_name.Location = new System.Drawing.Point(5, 33);
            this.label_short_name.Name = "label_short_name";
            this.label_short_name.Size = new System.Drawing.Size(82, 13);
            this.label_short_name.TabIndex = 3;
            this.label_short_name.Text = StringsUA.S_ShortName;
            // 
            // label_FullName
            // 
            this.label_FullName.AutoSize = true;
            this.label_FullName.Location = new System.Drawing.Point(5, 97);
            this.label_FullName.Name = "label_FullName";
            this.label_FullName.Size = new System.Drawing.Size(72, 13);
            this.label_FullName.TabIndex = 4;
            this.label_FullName.Text = StringsUA.S_FullName;
            // 
            // EBFullName
            // 
            this.EBFullName.Location = new System.Drawing.Point(8, 114);
            this.EBFullName.Name = "EBFullName";
            this.EBFullName.Size = new System.Drawing.Size(291, 20);
            this.EBFullName.TabIndex = 5;
            this.EBFullName.TextChanged += new System.EventHandler(this.EBFullName_TextChanged);
            // 
            // MB_OK
            // 
            this.MB_OK.Location = new System.Drawing.Point(34, 315);
            this.MB_OK.Name = "MB_OK";
            this.MB_OK.Size = new System.Drawing.Size(75, 23);
            this.MB_OK.TabIndex = 6;
            this.MB_OK.Text = StringsUA.S_OK;
            this.MB_OK.UseVisualStyleBackColor = true;
            this.MB_OK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MB_OK_MouseClick);
            // 
            // MB_Cancell
            // 
            this.MB_Cancell.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MB_Cancell.Location = new System.Drawing.Point(172, 316);
            this.MB_Cancell.Name = "MB_Cancell";
            this.MB_Cancell.Size = new System.Drawing.Size(75, 23);
            this.MB_Cancell.TabIndex = 7;
            this.MB_Cancell.Text = StringsUA.S_Cancel;
            this.MB_Cancell.UseVisualStyleBackColor = true;
            this.MB_Cancell.Click += new System.EventHandler(this.MB_Cancell_Click);
            // 
            // groupBoxValuta
            // 
            this.groupBoxValuta.Controls.Add(this.EBFullName);
            this.groupBoxValuta.Controls.Add(this.label_FullName);
            this.groupBoxValuta.Controls.Add(this.label_short_name);
            this.groupBoxValuta.Controls.Add(this.EBShortName);
            this.groupBoxValuta.Location = new System.Drawing.Point(418, 28);
            this.groupBoxValuta.Name = "groupBoxValuta";
            this.groupBoxValuta.Size = new System.Drawing.Size(308, 276);
            this.groupBoxValuta.TabIndex = 8;
            this.groupBoxValuta.TabStop = false;
            this.groupBoxValuta.Text = StringsUA.S_EditValutaZapis;
            // 
            // ShowDetailsButton
            // 
            this.ShowDetailsButton.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ShowDetailsButton.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ShowDetailsButton.ForeColor = System.Drawing.Color.Blue;
            this.ShowDetailsButton.Location = new System.Drawing.Point(369, 315);
            this.ShowDetailsButton.Name = "ShowDetailsButton";
            this.ShowDetailsButton.Size = new System.Drawing.Size(29, 23);
            this.ShowDetailsButton.TabIndex = 9;
            this.ShowDetailsButton.Text = ">>";
            this.ShowDetailsButton.UseVisualStyleBackColor = true;
            this.ShowDetailsButton.Click += new System.EventHandler(this.ShowDetailsButton_Click);
            // 
            // Valuta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.MB_Cancell;
            this.ClientSize = new System.Drawing.Size(739, 346);
            this.Controls.Add(this.ShowDetailsButton);
            this.Controls.Add(this.groupBoxValuta);
            this.Controls.Add(this.MB_Cancell);
            this.Controls.Add(this.MB_OK);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.listView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Valuta";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = StringsUA.S_Valuta;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBoxValuta.ResumeLayout(false);
            this.groupBoxValuta.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader shortName;
        private System.Windows.Forms.ColumnHeader fullName;
        private System.Windows.Forms.ColumnHeader ID_VALUTA;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TSB_Insert;
        private System.Windows.Forms.TextBox EBShortName;
        private System.Windows.Forms.Label label_short_name;
        private System.Windows.Forms.Label label_FullName;
        private System.Windows.Forms.TextBox EBFullName;
        private System.Windows.Forms.Button MB_OK;
        private System.Windows.Forms.Button MB_Cancell;
        private System.Windows.Forms.GroupBox groupBoxValuta;
        private System.Windows.Forms.Button ShowDetailsButton;
        private System.Windows.Forms.ToolStripButton DeleteValuta;
    }
}
