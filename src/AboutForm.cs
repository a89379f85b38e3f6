/*
 * Shows a fixed-size dialog with two tabs: an About page whose labels take the product name and
 * version from Application, and a Registration page whose three text boxes are stored through
 * MyUtils.MyUtils.SetSettings when Register is clicked. The OK button is both AcceptButton and
 * CancelButton, so Enter and Escape each close the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace VallaVan
{
    public class AboutForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.Label lVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox tbName;
        public System.Windows.Forms.TextBox tbCompany;
        public System.Windows.Forms.TextBox tbLicenceCode;
        public System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnOK;

        public AboutForm()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates lName and lVersion; before that
            // call both fields are null.
            lName.Text = Application.ProductName;
            lVersion.Text = "Version " + Application.ProductVersion;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Each field goes to the "Registration" section under its own key, with the text
            // exactly as typed, empty text included; the message box appears only after all three
            // calls have returned.
            MyUtils.MyUtils.SetSettings("Registration", "Name", tbName.Text);
            MyUtils.MyUtils.SetSettings("Registration", "Company", tbCompany.Text);
            MyUtils.MyUtils.SetSettings("Registration", "Licence code", tbLicenceCode.Text);
            MessageBox.Show("Registration data saved. The licence code is checked at the next start.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lName = new System.Windows.Forms.Label();
            this.lVersion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbCompany = new System.Windows.Forms.TextBox();
            this.tbLicenceCode = new System.Windows.Forms.TextBox();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(376, 170);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.lName);
            this.tabPage1.Controls.Add(this.lVersion);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "About";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::VallaVan.Properties.Resources.aboutdialog;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabStop = false;
            // 
            // lName
            // 
            this.lName.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.lName.Location = new System.Drawing.Point(76, 16);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(280, 20);
            // 
            // lVersion
            // 
            this.lVersion.Location = new System.Drawing.Point(76, 40);
            this.lVersion.Name = "lVersion";
            this.lVersion.Size = new System.Drawing.Size(280, 20);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.tbName);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.tbCompany);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.tbLicenceCode);
            this.tabPage2.Controls.Add(this.btnRegister);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Registration";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(100, 12);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(250, 20);
            this.tbName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "Company";
            // 
            // tbCompany
            // 
            this.tbCompany.Location = new System.Drawing.Point(100, 38);
            this.tbCompany.Name = "tbCompany";
            this.tbCompany.Size = new System.Drawing.Size(250, 20);
            this.tbCompany.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Text = "Licence code";
            // 
            // tbLicenceCode
            // 
            this.tbLicenceCode.Location = new System.Drawing.Point(100, 64);
            this.tbLicenceCode.Name = "tbLicenceCode";
            this.tbLicenceCode.Size = new System.Drawing.Size(250, 20);
            this.tbLicenceCode.TabIndex = 2;
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(275, 95);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(75, 23);
            this.btnRegister.TabIndex = 3;
            this.btnRegister.Text = "Register";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(309, 186);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // AboutForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(392, 218);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
