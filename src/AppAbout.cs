/*
 * Shows a fixed-size dialog with the program picture and name, plus the running assembly's
 * version; OK closes it.
 */
namespace Finances
{
    using System.Windows.Forms;
    using System.Reflection;
    using System;

    /// <summary>
    /// The about window: the program's picture, name and version.
    /// </summary>
    public class AppAbout : Form
    {
        private PictureBox pictureBox1;
        private Label labelName;
        private Label labelVersion;
        private Button OK;

        public AppAbout()
        {
            this.InitializeComponent();
            // The version is read at run time, so it follows the build instead of a fixed text.
            this.labelVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Finances.Properties.Resources.Finance;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(90, 20);
            this.labelName.Name = "labelName";
            this.labelName.Text = "Home Finances";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(90, 45);
            this.labelVersion.Name = "labelVersion";
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(110, 90);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 0;
            this.OK.Text = global::Finances.StringsUA.S_OK;
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // AppAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 125);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AppAbout";
            this.Text = global::Finances.StringsUA.S_About;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
