namespace Finances
{
    partial class Finance
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Finance));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.PrihodRazhod = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listViewPR = new System.Windows.Forms.ListView();
            this.Data = new System.Windows.Forms.ColumnHeader();
            this.ID_PR = new System.Windows.Forms.ColumnHeader();
            this.PRYM = new System.Windows.Forms.ColumnHeader();
            this.SUMMA = new System.Windows.Forms.ColumnHeader();
            this.VALUTA = new System.Windows.Forms.ColumnHeader();
            this.FROM = new System.Windows.Forms.ColumnHeader();
            this.TO = new System.Windows.Forms.ColumnHeader();
            this.imageListPRDC = new System.Windows.Forms.ImageList(this.components);
            this.listViewCE = new System.Windows.Forms.ListView();
            this.CEDATA = new System.Windows.Forms.ColumnHeader();
            this.ID_CE = new System.Windows.Forms.ColumnHeader();
            this.CE_SUMM_V = new System.Windows.Forms.ColumnHeader(1);
            this.VALUTA_V = new System.Windows.Forms.ColumnHeader();
            this.SUMMA_P = new System.Windows.Forms.ColumnHeader(0);
            this.VALUTA_P = new System.Windows.Forms.ColumnHeader();
            this.AGENT = new System.Windows.Forms.ColumnHeader();
            this.CEPRYM = new System.Windows.Forms.ColumnHeader();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.S_StatusLabelBalancePR = new System.Windows.Forms.ToolStripStatusLabel();
            this.S_StatusLabelPrihod = new System.Windows.Forms.ToolStripStatusLabel();
            this.S_StatusLabelVytraty = new System.Windows.Forms.ToolStripStatusLabel();
            this.Borg = new System.Windows.Forms.TabPage();
            this.statusStrip3 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.S_StatusLabelBorgBalance = new System.Windows.Forms.ToolStripStatusLabel();
            this.S_StatusLabelDebit = new System.Windows.Forms.ToolStripStatusLabel();
            this.S_StatusLabelCredit = new System.Windows.Forms.ToolStripStatusLabel();
            this.listViewDK = new System.Windows.Forms.ListView();
            this.DK_DATA = new System.Windows.Forms.ColumnHeader();
            this.ID_ZAPIS = new System.Windows.Forms.ColumnHeader();
            this.DK_SUMA = new System.Windows.Forms.ColumnHeader();
            this.DK_SUMM_POGASH = new System.Windows.Forms.ColumnHeader();
            this.DK_VALUTA = new System.Windows.Forms.ColumnHeader();
            this.DK_FROM = new System.Windows.Forms.ColumnHeader();
            this.DK_TO = new System.Windows.Forms.ColumnHeader();
            this.DK_PRYM = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelBalancePR = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelPrihod = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelVytraty = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuDovidniki = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuValutaEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuClients = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOperacii = new System.Windows.Forms.ToolStripMenuItem();
            this.MNewPR = new System.Windows.Forms.ToolStripMenuItem();
            this.TS_EDIT_PR = new System.Windows.Forms.ToolStripMenuItem();
            this.M_DeletePR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MNewDC = new System.Windows.Forms.ToolStripMenuItem();
            this.M_EditDC = new System.Windows.Forms.ToolStripMenuItem();
            this.M_DeleteDC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_NEWCE = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_EditCE = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_DeleteCE = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.проПрограмуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Strip = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSM_NewPR = new System.Windows.Forms.ToolStripButton();
            this.tb_EditPR = new System.Windows.Forms.ToolStripButton();
            this.tb_DeletePR = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MI_NewCE = new System.Windows.Forms.ToolStripButton();
            this.MI_EditCE = new System.Windows.Forms.ToolStripButton();
            this.MI_DeleteCE = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tb_NewDC = new System.Windows.Forms.ToolStripButton();
            this.tb_EditDC = new System.Windows.Forms.ToolStripButton();
            this.tb_DeleteDC = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Status1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelBorgBalance = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelDebit = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelCredit = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TB_COMMENT = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TS_ComboBoxValuta = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TS_DATE_TO = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.TS_DATE_FROM = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.TS_ComboBoxClient = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.PrihodRazhod.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.Borg.SuspendLayout();
            this.statusStrip3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.MI_Strip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Status1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.PrihodRazhod);
            this.tabControl1.Controls.Add(this.Borg);
            this.tabControl1.Location = new System.Drawing.Point(0, 79);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(997, 317);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // PrihodRazhod
            // 
            this.PrihodRazhod.AutoScroll = true;
            this.PrihodRazhod.Controls.Add(this.splitContainer1);
            this.PrihodRazhod.Controls.Add(this.statusStrip2);
            this.PrihodRazhod.Location = new System.Drawing.Point(4, 22);
            this.PrihodRazhod.Name = "PrihodRazhod";
            this.PrihodRazhod.Padding = new System.Windows.Forms.Padding(3);
            this.PrihodRazhod.Size = new System.Drawing.Size(989, 291);
            this.PrihodRazhod.TabIndex = 0;
            this.PrihodRazhod.Text = StringsUA.S_PR;
            this.PrihodRazhod.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.listViewPR);
            this.splitContainer1.Panel2.Controls.Add(this.listViewCE);
            this.splitContainer1.Size = new System.Drawing.Size(986, 260);
            this.splitContainer1.SplitterDistance = 187;
            this.splitContainer1.TabIndex = 3;
            // 
            // listViewPR
            // 
            this.listViewPR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewPR.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Data,
            this.ID_PR,
            this.PRYM,
            this.SUMMA,
            this.VALUTA,
            this.FROM,
            this.TO});
            this.listViewPR.FullRowSelect = true;
            this.listViewPR.GridLines = true;
            this.listViewPR.HideSelection = false;
            this.listViewPR.Location = new System.Drawing.Point(0, 0);
            this.listViewPR.MultiSelect = false;
            this.listViewPR.Name = "listViewPR";
            this.listViewPR.Size = new System.Drawing.Size(987, 186);
            this.listViewPR.SmallImageList = this.imageListPRDC;
            this.listViewPR.TabIndex = 0;
            this.listViewPR.UseCompatibleStateImageBehavior = false;
            this.listViewPR.View = System.Windows.Forms.View.Details;
            this.listViewPR.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewPR_MouseDoubleClick);
            this.listViewPR.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewPR_ColumnClick);
            this.listViewPR.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewPR_ItemSelectionChanged);
            this.listViewPR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewPR_KeyDown);
            // 
            // Data
            // 
            this.Data.Text = StringsUA.S_Data;
            this.Data.Width = 100;
            // 
            // ID_PR
            // 
            this.ID_PR.Text = "ID_PR";
            this.ID_PR.Width = 0;
            // 
            // PRYM
            // 
            this.PRYM.DisplayIndex = 6;
            this.PRYM.Text = StringsUA.S_Comment;
            this.PRYM.Width = 400;
            // 
            // SUMMA
            // 
            this.SUMMA.DisplayIndex = 2;
            this.SUMMA.Text = StringsUA.S_Suma;
            this.SUMMA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SUMMA.Width = 120;
            // 
            // VALUTA
            // 
            this.VALUTA.DisplayIndex = 3;
            this.VALUTA.Text = StringsUA.S_Valuta;
            // 
            // FROM
            // 
            this.FROM.DisplayIndex = 4;
            this.FROM.Text = StringsUA.S_From;
            this.FROM.Width = 130;
            // 
            // TO
            // 
            this.TO.DisplayIndex = 5;
            this.TO.Text = StringsUA.S_To;
            this.TO.Width = 150;
            // 
            // imageListPRDC
            // 
            this.imageListPRDC.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPRDC.ImageStream")));
            this.imageListPRDC.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPRDC.Images.SetKeyName(0, "Prihod.bmp");
            this.imageListPRDC.Images.SetKeyName(1, "Rozhod.bmp");
            this.imageListPRDC.Images.SetKeyName(2, "Debet.bmp");
            this.imageListPRDC.Images.SetKeyName(3, "Credit.bmp");
            // 
            // listViewCE
            // 
            this.listViewCE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewCE.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CEDATA,
            this.ID_CE,
            this.CE_SUMM_V,
            this.VALUTA_V,
            this.SUMMA_P,
            this.VALUTA_P,
            this.AGENT,
            this.CEPRYM});
            this.listViewCE.FullRowSelect = true;
            this.listViewCE.GridLines = true;
            this.listViewCE.HideSelection = false;
            this.listViewCE.Location = new System.Drawing.Point(1, 1);
            this.listViewCE.MultiSelect = false;
            this.listViewCE.Name = "listViewCE";
            this.listViewCE.Size = new System.Drawing.Size(986, 66);
            this.listViewCE.SmallImageList = this.imageListPRDC;
            this.listViewCE.TabIndex = 2;
            this.listViewCE.UseCompatibleStateImageBehavior = false;
            this.listViewCE.View = System.Windows.Forms.View.Details;
            this.listViewCE.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewCE_MouseDoubleClick);
            this.listViewCE.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewCE_ItemSelectionChanged);
            this.listViewCE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewCE_KeyDown);
            // 
            // CEDATA
            // 
            this.CEDATA.Text = StringsUA.S_Data;
            this.CEDATA.Width = 100;
            // 
            // ID_CE
            // 
            this.ID_CE.Width = 0;
            // 
            // CE_SUMM_V
            // 
            this.CE_SUMM_V.Text = StringsUA.S_Suma;
            this.CE_SUMM_V.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CE_SUMM_V.Width = 80;
            // 
            // VALUTA_V
            // 
            this.VALUTA_V.Text = StringsUA.S_Valuta;
            // 
            // SUMMA_P
            // 
            this.SUMMA_P.Text = StringsUA.S_Suma;
            this.SUMMA_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SUMMA_P.Width = 80;
            // 
            // VALUTA_P
            // 
            this.VALUTA_P.Text = StringsUA.S_Valuta;
            // 
            // AGENT
            // 
            this.AGENT.Text = StringsUA.S_Client;
            this.AGENT.Width = 150;
            // 
            // CEPRYM
            // 
            this.CEPRYM.Text = StringsUA.S_Comment;
            this.CEPRYM.Width = 400;
            // 
            // statusStrip2
            // 
            this.statusStrip2.BackColor = System.Drawing.Color.White;
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel4,
            this.S_StatusLabelBalancePR,
            this.S_StatusLabelPrihod,
            this.S_StatusLabelVytraty});
            this.statusStrip2.Location = new System.Drawing.Point(3, 263);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new System.Drawing.Size(983, 25);
            this.statusStrip2.TabIndex = 1;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(40, 20);
            this.toolStripStatusLabel4.Text = "           ";
            // 
            // S_StatusLabelBalancePR
            // 
            this.S_StatusLabelBalancePR.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.S_StatusLabelBalancePR.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.S_StatusLabelBalancePR.ForeColor = System.Drawing.Color.DarkBlue;
            this.S_StatusLabelBalancePR.Image = global::Finances.Properties.Resources.BALANCE;
            this.S_StatusLabelBalancePR.Name = "S_StatusLabelBalancePR";
            this.S_StatusLabelBalancePR.Size = new System.Drawing.Size(145, 20);
            this.S_StatusLabelBalancePR.Text = "Cума вибраного 0грн";
            // 
            // S_StatusLabelPrihod
            // 
            this.S_StatusLabelPrihod.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.S_StatusLabelPrihod.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.S_StatusLabelPrihod.ForeColor = System.Drawing.Color.DarkBlue;
            this.S_StatusLabelPrihod.Image = global::Finances.Properties.Resources.Prihod;
            this.S_StatusLabelPrihod.Name = "S_StatusLabelPrihod";
            this.S_StatusLabelPrihod.Size = new System.Drawing.Size(138, 20);
            this.S_StatusLabelPrihod.Text = "toolStripStatusLabel5";
            // 
            // S_StatusLabelVytraty
            // 
            this.S_StatusLabelVytraty.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.S_StatusLabelVytraty.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.S_StatusLabelVytraty.ForeColor = System.Drawing.Color.DarkBlue;
            this.S_StatusLabelVytraty.Image = global::Finances.Properties.Resources.Rozhod;
            this.S_StatusLabelVytraty.Name = "S_StatusLabelVytraty";
            this.S_StatusLabelVytraty.Size = new System.Drawing.Size(138, 20);
            this.S_StatusLabelVytraty.Text = "toolStripStatusLabel5";
            // 
            // Borg
            // 
            this.Borg.AutoScroll = true;
            this.Borg.Controls.Add(this.statusStrip3);
            this.Borg.Controls.Add(this.listViewDK);
            this.Borg.Location = new System.Drawing.Point(4, 22);
            this.Borg.Name = "Borg";
            this.Borg.Padding = new System.Windows.Forms.Padding(3);
            this.Borg.Size = new System.Drawing.Size(989, 291);
            this.Borg.TabIndex = 1;
            this.Borg.Text = StringsUA.S_DK;
            this.Borg.UseVisualStyleBackColor = true;
            // 
            // statusStrip3
            // 
            this.statusStrip3.BackColor = System.Drawing.Color.White;
            this.statusStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel5,
            this.S_StatusLabelBorgBalance,
            this.S_StatusLabelDebit,
            this.S_StatusLabelCredit});
            this.statusStrip3.Location = new System.Drawing.Point(3, 263);
            this.statusStrip3.Name = "statusStrip3";
            this.statusStrip3.Size = new System.Drawing.Size(983, 25);
            this.statusStrip3.TabIndex = 1;
            this.statusStrip3.Text = "statusStrip3";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(40, 20);
            this.toolStripStatusLabel5.Text = "           ";
            // 
            // S_StatusLabelBorgBalance
            // 
            this.S_StatusLabelBorgBalance.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.S_StatusLabelBorgBalance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.S_StatusLabelBorgBalance.ForeColor = System.Drawing.Color.DarkBlue;
            this.S_StatusLabelBorgBalance.Image = global::Finances.Properties.Resources.BALANCE;
            this.S_StatusLabelBorgBalance.Name = "S_StatusLabelBorgBalance";
            this.S_StatusLabelBorgBalance.Size = new System.Drawing.Size(138, 20);
            this.S_StatusLabelBorgBalance.Text = "toolStripStatusLabel6";
            // 
            // S_StatusLabelDebit
            // 
            this.S_StatusLabelDebit.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.S_StatusLabelDebit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.S_StatusLabelDebit.ForeColor = System.Drawing.Color.DarkBlue;
            this.S_StatusLabelDebit.Image = global::Finances.Properties.Resources.Debet;
            this.S_StatusLabelDebit.Name = "S_StatusLabelDebit";
            this.S_StatusLabelDebit.Size = new System.Drawing.Size(138, 20);
            this.S_StatusLabelDebit.Text = "toolStripStatusLabel6";
            // 
            // S_StatusLabelCredit
            // 
            this.S_StatusLabelCredit.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.S_StatusLabelCredit.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.S_StatusLabelCredit.ForeColor = System.Drawing.Color.DarkBlue;
            this.S_StatusLabelCredit.Image = global::Finances.Properties.Resources.Credit;
            this.S_StatusLabelCredit.Name = "S_StatusLabelCredit";
            this.S_StatusLabelCredit.Size = new System.Drawing.Size(138, 20);
            this.S_StatusLabelCredit.Text = "toolStripStatusLabel6";
            // 
            // listViewDK
            // 
            this.listViewDK.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewDK.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DK_DATA,
            this.ID_ZAPIS,
            this.DK_SUMA,
            this.DK_SUMM_POGASH,
            this.DK_VALUTA,
            this.DK_FROM,
            this.DK_TO,
            this.DK_PRYM});
            this.listViewDK.FullRowSelect = true;
            this.listViewDK.GridLines = true;
            this.listViewDK.HideSelection = false;
            this.listViewDK.Location = new System.Drawing.Point(0, 0);
            this.listViewDK.MultiSelect = false;
            this.listViewDK.Name = "listViewDK";
            this.listViewDK.Size = new System.Drawing.Size(951, 260);
            this.listViewDK.SmallImageList = this.imageListPRDC;
            this.listViewDK.TabIndex = 0;
            this.listViewDK.UseCompatibleStateImageBehavior = false;
            this.listViewDK.View = System.Windows.Forms.View.Details;
            this.listViewDK.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewDK_MouseDoubleClick);
            this.listViewDK.SelectedIndexChanged += new System.EventHandler(this.listViewDK_SelectedIndexChanged);
            this.listViewDK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewDK_KeyDown);
            // 
            // DK_DATA
            // 
            this.DK_DATA.Text = StringsUA.S_Data;
            this.DK_DATA.Width = 100;
            // 
            // ID_ZAPIS
            // 
            this.ID_ZAPIS.Width = 0;
            // 
            // DK_SUMA
            // 
            this.DK_SUMA.Text = StringsUA.S_Suma;
            this.DK_SUMA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DK_SUMA.Width = 100;
            // 
            // DK_SUMM_POGASH
            // 
            this.DK_SUMM_POGASH.Text = StringsUA.S_SumaPogash;
            this.DK_SUMM_POGASH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DK_SUMM_POGASH.Width = 100;
            // 
            // DK_VALUTA
            // 
            this.DK_VALUTA.Text = StringsUA.S_Valuta;
            this.DK_VALUTA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DK_FROM
            // 
            this.DK_FROM.Text = StringsUA.S_Creditor;
            this.DK_FROM.Width = 150;
            // 
            // DK_TO
            // 
            this.DK_TO.Text = StringsUA.S_Debetor;
            this.DK_TO.Width = 150;
            // 
            // DK_PRYM
            // 
            this.DK_PRYM.Text = StringsUA.S_Comment;
            this.DK_PRYM.Width = 350;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.StatusLabelBalancePR,
            this.StatusLabelPrihod,
            this.StatusLabelVytraty,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 30);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(997, 25);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(49, 20);
            this.toolStripStatusLabel1.Text = "              ";
            // 
            // StatusLabelBalancePR
            // 
            this.StatusLabelBalancePR.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusLabelBalancePR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StatusLabelBalancePR.Image = global::Finances.Properties.Resources.BALANCE;
            this.StatusLabelBalancePR.Name = "StatusLabelBalancePR";
            this.StatusLabelBalancePR.Size = new System.Drawing.Size(99, 20);
            this.StatusLabelBalancePR.Text = "Баланс 0 грн";
            // 
            // StatusLabelPrihod
            // 
            this.StatusLabelPrihod.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusLabelPrihod.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StatusLabelPrihod.Image = global::Finances.Properties.Resources.Prihod;
            this.StatusLabelPrihod.Name = "StatusLabelPrihod";
            this.StatusLabelPrihod.Size = new System.Drawing.Size(140, 20);
            this.StatusLabelPrihod.Text = "Надходження 0 грн";
            // 
            // StatusLabelVytraty
            // 
            this.StatusLabelVytraty.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusLabelVytraty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StatusLabelVytraty.Image = global::Finances.Properties.Resources.Rozhod;
            this.StatusLabelVytraty.Name = "StatusLabelVytraty";
            this.StatusLabelVytraty.Size = new System.Drawing.Size(103, 20);
            this.StatusLabelVytraty.Text = "Витрати 0грн";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(16, 20);
            this.toolStripStatusLabel2.Text = "   ";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuDovidniki,
            this.MenuOperacii,
            this.MenuFile});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(997, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MenuDovidniki
            // 
            this.MenuDovidniki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuValutaEdit,
            this.MenuClients});
            this.MenuDovidniki.Name = "MenuDovidniki";
            this.MenuDovidniki.Size = new System.Drawing.Size(62, 20);
            this.MenuDovidniki.Text = StringsUA.S_Dovidniky;
            // 
            // MenuValutaEdit
            // 
            this.MenuValutaEdit.Image = global::Finances.Properties.Resources.Valuta;
            this.MenuValutaEdit.Name = "MenuValutaEdit";
            this.MenuValutaEdit.Size = new System.Drawing.Size(143, 22);
            this.MenuValutaEdit.Text = StringsUA.S_RedagValuta;
            this.MenuValutaEdit.Click += new System.EventHandler(this.MenuValutaEdit_Click);
            // 
            // MenuClients
            // 
            this.MenuClients.Image = global::Finances.Properties.Resources.Clients;
            this.MenuClients.Name = "MenuClients";
            this.MenuClients.Size = new System.Drawing.Size(143, 22);
            this.MenuClients.Text = StringsUA.S_Clienty;
            this.MenuClients.Click += new System.EventHandler(this.MenuClients_Click);
            // 
            // MenuOperacii
            // 
            this.MenuOperacii.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MNewPR,
            this.TS_EDIT_PR,
            this.M_DeletePR,
            this.toolStripSeparator2,
            this.MNewDC,
            this.M_EditDC,
            this.M_DeleteDC,
            this.toolStripSeparator4,
            this.MenuItem_NEWCE,
            this.MenuItem_EditCE,
            this.MenuItem_DeleteCE});
            this.MenuOperacii.Name = "MenuOperacii";
            this.MenuOperacii.Size = new System.Drawing.Size(77, 20);
            this.MenuOperacii.Text = StringsUA.S_Operation;
            // 
            // MNewPR
            // 
            this.MNewPR.Image = global::Finances.Properties.Resources.NewPR;
            this.MNewPR.Name = "MNewPR";
            this.MNewPR.Size = new System.Drawing.Size(249, 22);
            this.MNewPR.Text = StringsUA.S_NewZapisPR;
            this.MNewPR.Click += new System.EventHandler(this.MNewPR_Click);
            // 
            // TS_EDIT_PR
            // 
            this.TS_EDIT_PR.Image = global::Finances.Properties.Resources.EditPR;
            this.TS_EDIT_PR.Name = "TS_EDIT_PR";
            this.TS_EDIT_PR.Size = new System.Drawing.Size(249, 22);
            this.TS_EDIT_PR.Text = StringsUA.S_EditZapisPR;
            this.TS_EDIT_PR.Click += new System.EventHandler(this.TS_EDIT_PR_Click);
            // 
            // M_DeletePR
            // 
            this.M_DeletePR.Image = global::Finances.Properties.Resources.DeletePR;
            this.M_DeletePR.Name = "M_DeletePR";
            this.M_DeletePR.Size = new System.Drawing.Size(249, 22);
            this.M_DeletePR.Text = StringsUA.S_DeleteZapisPR;
            this.M_DeletePR.Click += new System.EventHandler(this.M_DeletePR_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(246, 6);
            // 
            // MNewDC
            // 
            this.MNewDC.Image = global::Finances.Properties.Resources.NewDK;
            this.MNewDC.Name = "MNewDC";
            this.MNewDC.Size = new System.Drawing.Size(249, 22);
            this.MNewDC.Text = StringsUA.S_NewZapisDK;
            this.MNewDC.Click += new System.EventHandler(this.MNewDC_Click);
            // 
            // M_EditDC
            // 
            this.M_EditDC.Image = global::Finances.Properties.Resources.EditDK;
            this.M_EditDC.Name = "M_EditDC";
            this.M_EditDC.Size = new System.Drawing.Size(249, 22);
            this.M_EditDC.Text = StringsUA.S_EditZapisDK;
            this.M_EditDC.Click += new System.EventHandler(this.M_EditDC_Click);
            // 
            // M_DeleteDC
            // 
            this.M_DeleteDC.Image = global::Finances.Properties.Resources.DeleteDK;
            this.M_DeleteDC.Name = "M_DeleteDC";
            this.M_DeleteDC.Size = new System.Drawing.Size(249, 22);
            this.M_DeleteDC.Text = StringsUA.S_DeleteZapisDK;
            this.M_DeleteDC.Click += new System.EventHandler(this.M_DeleteDC_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(246, 6);
            // 
            // MenuItem_NEWCE
            // 
            this.MenuItem_NEWCE.Image = global::Finances.Properties.Resources.NewCE;
            this.MenuItem_NEWCE.Name = "MenuItem_NEWCE";
            this.MenuItem_NEWCE.Size = new System.Drawing.Size(249, 22);
            this.MenuItem_NEWCE.Text = StringsUA.S_NewCE;
            this.MenuItem_NEWCE.Click += new System.EventHandler(this.MenuItem_NEWCE_Click);
            // 
            // MenuItem_EditCE
            // 
            this.MenuItem_EditCE.Image = global::Finances.Properties.Resources.EditCE;
            this.MenuItem_EditCE.Name = "MenuItem_EditCE";
            this.MenuItem_EditCE.Size = new System.Drawing.Size(249, 22);
            this.MenuItem_EditCE.Text = StringsUA.S_EditCE;
            this.MenuItem_EditCE.Click += new System.EventHandler(this.MenuItem_EditCE_Click);
            // 
            // MenuItem_DeleteCE
            // 
            this.MenuItem_DeleteCE.Image = global::Finances.Properties.Resources.DeleteCE;
            this.MenuItem_DeleteCE.Name = "MenuItem_DeleteCE";
            this.MenuItem_DeleteCE.Size = new System.Drawing.Size(249, 22);
            this.MenuItem_DeleteCE.Text = StringsUA.S_DeleteCE;
            this.MenuItem_DeleteCE.Click += new System.EventHandler(this.MenuItem_DeleteCE_Click);
            // 
            // MenuFile
            // 
            this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuExit,
            this.проПрограмуToolStripMenuItem});
            this.MenuFile.Name = "MenuFile";
            this.MenuFile.Size = new System.Drawing.Size(76, 20);
            this.MenuFile.Text = StringsUA.S_Program;
            // 
            // MenuExit
            // 
            this.MenuExit.Name = "MenuExit";
            this.MenuExit.Size = new System.Drawing.Size(107, 22);
            this.MenuExit.Text = StringsUA.S_Exit;
            this.MenuExit.Click += new System.EventHandler(this.MenuExit_Click);
            // 
            // проПрограмуToolStripMenuItem
            // 
            this.проПрограмуToolStripMenuItem.Name = "проПрограмуToolStripMenuItem";
            this.проПрограмуToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.проПрограмуToolStripMenuItem.Text = StringsUA.S_About;
            this.проПрограмуToolStripMenuItem.Click += new System.EventHandler(this.проПрограмуToolStripMenuItem_Click);
            // 
            // MI_Strip
            // 
            this.MI_Strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.TSM_NewPR,
            this.tb_EditPR,
            this.tb_DeletePR,
            this.toolStripSeparator5,
            this.MI_NewCE,
            this.MI_EditCE,
            this.MI_DeleteCE,
            this.toolStripSeparator3,
            this.tb_NewDC,
            this.tb_EditDC,
            this.tb_DeleteDC});
            this.MI_Strip.Location = new System.Drawing.Point(0, 24);
            this.MI_Strip.Name = "MI_Strip";
            this.MI_Strip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MI_Strip.Size = new System.Drawing.Size(997, 25);
            this.MI_Strip.TabIndex = 3;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Finances.Properties.Resources.Clients;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.ToolTipText = StringsUA.S_Clienty;
            this.toolStripButton1.Click += new System.EventHandler(this.MenuClients_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::Finances.Properties.Resources.Valuta;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = StringsUA.S_Valuta;
            this.toolStripButton2.Click += new System.EventHandler(this.MenuValutaEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // TSM_NewPR
            // 
            this.TSM_NewPR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSM_NewPR.Image = global::Finances.Properties.Resources.NewPR;
            this.TSM_NewPR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSM_NewPR.Name = "TSM_NewPR";
            this.TSM_NewPR.Size = new System.Drawing.Size(23, 22);
            this.TSM_NewPR.Text = StringsUA.S_NewZapisPR;
            this.TSM_NewPR.Click += new System.EventHandler(this.MNewPR_Click);
            // 
            // tb_EditPR
            // 
            this.tb_EditPR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tb_EditPR.Image = global::Finances.Properties.Resources.EditPR;
            this.tb_EditPR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_EditPR.Name = "tb_EditPR";
            this.tb_EditPR.Size = new System.Drawing.Size(23, 22);
            this.tb_EditPR.Text = StringsUA.S_EditZapisPR;
            this.tb_EditPR.Click += new System.EventHandler(this.TS_EDIT_PR_Click);
            // 
            // tb_DeletePR
            // 
            this.tb_DeletePR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tb_DeletePR.Image = global::Finances.Properties.Resources.DeletePR;
            this.tb_DeletePR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_DeletePR.Name = "tb_DeletePR";
            this.tb_DeletePR.Size = new System.Drawing.Size(23, 22);
            this.tb_DeletePR.Text = StringsUA.S_DeleteZapisPR;
            this.tb_DeletePR.Click += new System.EventHandler(this.M_DeletePR_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // MI_NewCE
            // 
            this.MI_NewCE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MI_NewCE.Image = global::Finances.Properties.Resources.NewCE;
            this.MI_NewCE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MI_NewCE.Name = "MI_NewCE";
            this.MI_NewCE.Size = new System.Drawing.Size(23, 22);
            this.MI_NewCE.Text = StringsUA.S_NewCE;
            this.MI_NewCE.Click += new System.EventHandler(this.MenuItem_NEWCE_Click);
            // 
            // MI_EditCE
            // 
            this.MI_EditCE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MI_EditCE.Image = global::Finances.Properties.Resources.EditCE;
            this.MI_EditCE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MI_EditCE.Name = "MI_EditCE";
            this.MI_EditCE.Size = new System.Drawing.Size(23, 22);
            this.MI_EditCE.Text = StringsUA.S_EditCE;
            this.MI_EditCE.Click += new System.EventHandler(this.MenuItem_EditCE_Click);
            // 
            // MI_DeleteCE
            // 
            this.MI_DeleteCE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MI_DeleteCE.Image = global::Finances.Properties.Resources.DeleteCE;
            this.MI_DeleteCE.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MI_DeleteCE.Name = "MI_DeleteCE";
            this.MI_DeleteCE.Size = new System.Drawing.Size(23, 22);
            this.MI_DeleteCE.Text = StringsUA.S_DeleteCE;
            this.MI_DeleteCE.Click += new System.EventHandler(this.MenuItem_DeleteCE_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tb_NewDC
            // 
            this.tb_NewDC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tb_NewDC.Image = global::Finances.Properties.Resources.NewDK;
            this.tb_NewDC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_NewDC.Name = "tb_NewDC";
            this.tb_NewDC.Size = new System.Drawing.Size(23, 22);
            this.tb_NewDC.Text = StringsUA.S_NewZapisDK;
            this.tb_NewDC.Click += new System.EventHandler(this.MNewDC_Click);
            // 
            // tb_EditDC
            // 
            this.tb_EditDC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tb_EditDC.Image = global::Finances.Properties.Resources.EditDK;
            this.tb_EditDC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_EditDC.Name = "tb_EditDC";
            this.tb_EditDC.Size = new System.Drawing.Size(23, 22);
            this.tb_EditDC.Text = StringsUA.S_EditZapisDK;
            this.tb_EditDC.Click += new System.EventHandler(this.M_EditDC_Click);
            // 
            // tb_DeleteDC
            // 
            this.tb_DeleteDC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tb_DeleteDC.Image = global::Finances.Properties.Resources.DeleteDK;
            this.tb_DeleteDC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_DeleteDC.Name = "tb_DeleteDC";
            this.tb_DeleteDC.Size = new System.Drawing.Size(23, 22);
            this.tb_DeleteDC.Text = StringsUA.S_DeleteZapisDK;
            this.tb_DeleteDC.Click += new System.EventHandler(this.M_DeleteDC_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.Status1);
            this.panel1.Controls.Add(this.statusStrip1);
            this.panel1.Location = new System.Drawing.Point(0, 394);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(997, 55);
            this.panel1.TabIndex = 4;
            // 
            // Status1
            // 
            this.Status1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Status1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel3,
            this.StatusLabelBorgBalance,
            this.StatusLabelDebit,
            this.StatusLabelCredit});
            this.Status1.Location = new System.Drawing.Point(0, 5);
            this.Status1.Name = "Status1";
            this.Status1.Size = new System.Drawing.Size(997, 25);
            this.Status1.TabIndex = 2;
            this.Status1.Text = "StatusLabelCredit";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(49, 20);
            this.toolStripStatusLabel3.Text = "              ";
            // 
            // StatusLabelBorgBalance
            // 
            this.StatusLabelBorgBalance.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusLabelBorgBalance.ForeColor = System.Drawing.Color.DimGray;
            this.StatusLabelBorgBalance.Image = global::Finances.Properties.Resources.BALANCE;
            this.StatusLabelBorgBalance.Name = "StatusLabelBorgBalance";
            this.StatusLabelBorgBalance.Size = new System.Drawing.Size(161, 20);
            this.StatusLabelBorgBalance.Text = "StatusLabelBorgBalance";
            // 
            // StatusLabelDebit
            // 
            this.StatusLabelDebit.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusLabelDebit.ForeColor = System.Drawing.Color.DimGray;
            this.StatusLabelDebit.Image = global::Finances.Properties.Resources.Debet;
            this.StatusLabelDebit.Name = "StatusLabelDebit";
            this.StatusLabelDebit.Size = new System.Drawing.Size(122, 20);
            this.StatusLabelDebit.Text = "StatusLabelDebit";
            // 
            // StatusLabelCredit
            // 
            this.StatusLabelCredit.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusLabelCredit.ForeColor = System.Drawing.Color.DimGray;
            this.StatusLabelCredit.Image = global::Finances.Properties.Resources.Credit;
            this.StatusLabelCredit.Name = "StatusLabelCredit";
            this.StatusLabelCredit.Size = new System.Drawing.Size(125, 20);
            this.StatusLabelCredit.Text = "StatusLabelCredit";
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = System.Drawing.SystemColors.HotTrack;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Image = global::Finances.Properties.Resources.ShowNuli;
            this.checkBox1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBox1.Location = new System.Drawing.Point(81, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(44, 17);
            this.checkBox1.TabIndex = 11;
            this.checkBox1.Text = "      ";
            this.toolTip1.SetToolTip(this.checkBox1, StringsUA.S_Show0);
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.Info;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.TB_COMMENT);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.TS_ComboBoxValuta);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.TS_DATE_TO);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.TS_DATE_FROM);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.TS_ComboBoxClient);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(3, 51);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(990, 25);
            this.panel2.TabIndex = 5;
            // 
            // TB_COMMENT
            // 
            this.TB_COMMENT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_COMMENT.Location = new System.Drawing.Point(744, 1);
            this.TB_COMMENT.Name = "TB_COMMENT";
            this.TB_COMMENT.Size = new System.Drawing.Size(241, 20);
            this.TB_COMMENT.TabIndex = 10;
            this.TB_COMMENT.TextChanged += new System.EventHandler(this.TB_COMMENT_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(683, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 15);
            this.label6.TabIndex = 9;
            this.label6.Text = StringsUA.S_lcomment;
            // 
            // TS_ComboBoxValuta
            // 
            this.TS_ComboBoxValuta.FormattingEnabled = true;
            this.TS_ComboBoxValuta.Location = new System.Drawing.Point(622, 1);
            this.TS_ComboBoxValuta.Name = "TS_ComboBoxValuta";
            this.TS_ComboBoxValuta.Size = new System.Drawing.Size(62, 21);
            this.TS_ComboBoxValuta.TabIndex = 8;
            this.TS_ComboBoxValuta.TextChanged += new System.EventHandler(this.TS_ComboBoxValuta_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(574, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = StringsUA.S_lvaluta;
            // 
            // TS_DATE_TO
            // 
            this.TS_DATE_TO.Location = new System.Drawing.Point(333, 2);
            this.TS_DATE_TO.Name = "TS_DATE_TO";
            this.TS_DATE_TO.Size = new System.Drawing.Size(94, 20);
            this.TS_DATE_TO.TabIndex = 6;
            this.TS_DATE_TO.ValueChanged += new System.EventHandler(this.TS_DATE_TO_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(287, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 15);
            this.label4.TabIndex = 5;
            this.label4.Text = StringsUA.S_ldataTo;
            // 
            // TS_DATE_FROM
            // 
            this.TS_DATE_FROM.Location = new System.Drawing.Point(188, 2);
            this.TS_DATE_FROM.Name = "TS_DATE_FROM";
            this.TS_DATE_FROM.Size = new System.Drawing.Size(94, 20);
            this.TS_DATE_FROM.TabIndex = 4;
            this.TS_DATE_FROM.ValueChanged += new System.EventHandler(this.TS_DATE_FROM_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(130, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = StringsUA.S_ldataFrom;
            // 
            // TS_ComboBoxClient
            // 
            this.TS_ComboBoxClient.FormattingEnabled = true;
            this.TS_ComboBoxClient.Location = new System.Drawing.Point(474, 1);
            this.TS_ComboBoxClient.Name = "TS_ComboBoxClient";
            this.TS_ComboBoxClient.Size = new System.Drawing.Size(96, 21);
            this.TS_ComboBoxClient.TabIndex = 2;
            this.TS_ComboBoxClient.TextChanged += new System.EventHandler(this.TS_ComboBoxClient_TextChanged_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(430, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = StringsUA.S_lclient;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = StringsUA.S_Filter;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Location = new System.Drawing.Point(0, 28);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(990, 21);
            this.panel3.TabIndex = 6;
            // 
            // Finance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 448);
            this.Controls.Add(this.MI_Strip);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Finance";
            this.Text = "Home Finances";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tabControl1.ResumeLayout(false);
            this.PrihodRazhod.ResumeLayout(false);
            this.PrihodRazhod.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.Borg.ResumeLayout(false);
            this.Borg.PerformLayout();
            this.statusStrip3.ResumeLayout(false);
            this.statusStrip3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.MI_Strip.ResumeLayout(false);
            this.MI_Strip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Status1.ResumeLayout(false);
            this.Status1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage PrihodRazhod;
        private System.Windows.Forms.TabPage Borg;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabelBalancePR;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabelPrihod;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuFile;
        private System.Windows.Forms.ToolStripMenuItem MenuExit;
        private System.Windows.Forms.ToolStrip MI_Strip;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabelVytraty;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem MenuDovidniki;
        private System.Windows.Forms.ToolStripMenuItem MenuValutaEdit;
        private System.Windows.Forms.ToolStripMenuItem MenuClients;
        private System.Windows.Forms.ToolStripMenuItem MenuOperacii;
        private System.Windows.Forms.ListView listViewPR;
        private System.Windows.Forms.ColumnHeader ID_PR;
        private System.Windows.Forms.ColumnHeader Data;
        private System.Windows.Forms.ColumnHeader PRYM;
        private System.Windows.Forms.ColumnHeader SUMMA;
        private System.Windows.Forms.ColumnHeader VALUTA;
        private System.Windows.Forms.ColumnHeader FROM;
        private System.Windows.Forms.ColumnHeader TO;
        private System.Windows.Forms.ImageList imageListPRDC;
        private System.Windows.Forms.ToolStripMenuItem MNewPR;
        private System.Windows.Forms.ToolStripMenuItem MNewDC;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ListView listViewDK;
        private System.Windows.Forms.ColumnHeader DK_DATA;
        private System.Windows.Forms.ColumnHeader ID_ZAPIS;
        private System.Windows.Forms.ColumnHeader DK_SUMA;
        private System.Windows.Forms.ColumnHeader DK_VALUTA;
        private System.Windows.Forms.ColumnHeader DK_FROM;
        private System.Windows.Forms.ColumnHeader DK_SUMM_POGASH;
        private System.Windows.Forms.ColumnHeader DK_TO;
        private System.Windows.Forms.ColumnHeader DK_PRYM;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TSM_NewPR;
        private System.Windows.Forms.ToolStripMenuItem TS_EDIT_PR;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tb_EditPR;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip Status1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabelBorgBalance;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabelDebit;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabelCredit;
        private System.Windows.Forms.ToolStripMenuItem M_DeletePR;
        private System.Windows.Forms.ToolStripButton tb_DeletePR;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem M_EditDC;
        private System.Windows.Forms.ToolStripMenuItem M_DeleteDC;
        private System.Windows.Forms.ToolStripButton tb_NewDC;
        private System.Windows.Forms.ToolStripButton tb_EditDC;
        private System.Windows.Forms.ToolStripButton tb_DeleteDC;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel S_StatusLabelBalancePR;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripStatusLabel S_StatusLabelPrihod;
        private System.Windows.Forms.ToolStripStatusLabel S_StatusLabelVytraty;
        private System.Windows.Forms.StatusStrip statusStrip3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel S_StatusLabelBorgBalance;
        private System.Windows.Forms.ToolStripStatusLabel S_StatusLabelDebit;
        private System.Windows.Forms.ToolStripStatusLabel S_StatusLabelCredit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox TS_ComboBoxClient;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker TS_DATE_FROM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker TS_DATE_TO;
        private System.Windows.Forms.ComboBox TS_ComboBoxValuta;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TB_COMMENT;
        private System.Windows.Forms.ToolStripMenuItem проПрограмуToolStripMenuItem;
        private System.Windows.Forms.ListView listViewCE;
        private System.Windows.Forms.ColumnHeader CEDATA;
        private System.Windows.Forms.ColumnHeader CE_SUMM_V;
        private System.Windows.Forms.ColumnHeader VALUTA_V;
        private System.Windows.Forms.ColumnHeader SUMMA_P;
        private System.Windows.Forms.ColumnHeader VALUTA_P;
        private System.Windows.Forms.ColumnHeader AGENT;
        private System.Windows.Forms.ColumnHeader CEPRYM;
        private System.Windows.Forms.ColumnHeader ID_CE;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_NEWCE;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_EditCE;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_DeleteCE;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton MI_NewCE;
        private System.Windows.Forms.ToolStripButton MI_EditCE;
        private System.Windows.Forms.ToolStripButton MI_DeleteCE;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
