/*
 * Collects an FTP download task: server, port, credentials, remote folder, local destination, task
 * name and priority. Two radio groups set what happens when the target exists and when it is
 * replaced. All inputs are public and read by the caller once OK or Cancel has set DialogResult;
 * the form itself validates nothing. Browse fills the destination from a folder picker, and
 * because the lDestSource label is public a caller can retitle that field.
 */
using System;
using System.Windows.Forms;

namespace VallaVan
{
    public class FTPForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label lDestSource;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox tbHost;
        /// <summary>
        /// Port is free text prefilled with "21"; turning it into a number is left to the code that
        /// reads it.
        /// </summary>
        public System.Windows.Forms.TextBox tbPort;
        public System.Windows.Forms.TextBox tbUser;
        public System.Windows.Forms.TextBox tbPass;
        public System.Windows.Forms.TextBox tbFolder;
        public System.Windows.Forms.TextBox tbDestination;
        public System.Windows.Forms.TextBox tbTaskName;
        public System.Windows.Forms.TextBox tbPriority;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.GroupBox gbExisting;
        /// <summary>
        /// Sharing gbExisting as their parent is what makes these three buttons mutually exclusive;
        /// rbOverwrite starts checked, as rbAlways does in gbWhen.
        /// </summary>
        public System.Windows.Forms.RadioButton rbOverwrite;
        public System.Windows.Forms.RadioButton rbRename;
        public System.Windows.Forms.RadioButton rbQuery;
        private System.Windows.Forms.GroupBox gbWhen;
        public System.Windows.Forms.RadioButton rbAlways;
        public System.Windows.Forms.RadioButton rbNewer;
        public System.Windows.Forms.RadioButton rbBigger;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public FTPForm()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
                // Only a confirmed pick replaces the destination text; cancelling leaves it
                // unchanged.
                d.SelectedPath = tbDestination.Text;
                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    tbDestination.Text = d.SelectedPath;
                }
            }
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lDestSource = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbHost = new System.Windows.Forms.TextBox();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.tbPass = new System.Windows.Forms.TextBox();
            this.tbFolder = new System.Windows.Forms.TextBox();
            this.tbDestination = new System.Windows.Forms.TextBox();
            this.tbTaskName = new System.Windows.Forms.TextBox();
            this.tbPriority = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.gbExisting = new System.Windows.Forms.GroupBox();
            this.rbOverwrite = new System.Windows.Forms.RadioButton();
            this.rbRename = new System.Windows.Forms.RadioButton();
            this.rbQuery = new System.Windows.Forms.RadioButton();
            this.gbWhen = new System.Windows.Forms.GroupBox();
            this.rbAlways = new System.Windows.Forms.RadioButton();
            this.rbNewer = new System.Windows.Forms.RadioButton();
            this.rbBigger = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbExisting.SuspendLayout();
            this.gbWhen.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "Host";
            // 
            // tbHost
            // 
            this.tbHost.Location = new System.Drawing.Point(108, 12);
            this.tbHost.Name = "tbHost";
            this.tbHost.Size = new System.Drawing.Size(230, 20);
            this.tbHost.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(350, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 20);
            this.label2.Text = "Port";
            // 
            // tbPort
            // 
            this.tbPort.Location = new System.Drawing.Point(394, 12);
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(75, 20);
            this.tbPort.TabIndex = 1;
            this.tbPort.Text = "21";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "User";
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(108, 38);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(280, 20);
            this.tbUser.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "Password";
            // 
            // tbPass
            // 
            this.tbPass.Location = new System.Drawing.Point(108, 64);
            this.tbPass.Name = "tbPass";
            this.tbPass.PasswordChar = '*';
            this.tbPass.Size = new System.Drawing.Size(280, 20);
            this.tbPass.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "Remote folder";
            // 
            // tbFolder
            // 
            this.tbFolder.Location = new System.Drawing.Point(108, 90);
            this.tbFolder.Name = "tbFolder";
            this.tbFolder.Size = new System.Drawing.Size(280, 20);
            this.tbFolder.TabIndex = 4;
            // 
            // lDestSource
            // 
            this.lDestSource.Location = new System.Drawing.Point(12, 119);
            this.lDestSource.Name = "lDestSource";
            this.lDestSource.Size = new System.Drawing.Size(90, 20);
            this.lDestSource.Text = "Destination";
            // 
            // tbDestination
            // 
            this.tbDestination.Location = new System.Drawing.Point(108, 116);
            this.tbDestination.Name = "tbDestination";
            this.tbDestination.Size = new System.Drawing.Size(280, 20);
            this.tbDestination.TabIndex = 5;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(394, 114);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "Task name";
            // 
            // tbTaskName
            // 
            this.tbTaskName.Location = new System.Drawing.Point(108, 142);
            this.tbTaskName.Name = "tbTaskName";
            this.tbTaskName.Size = new System.Drawing.Size(280, 20);
            this.tbTaskName.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.Text = "Priority";
            // 
            // tbPriority
            // 
            this.tbPriority.Location = new System.Drawing.Point(108, 168);
            this.tbPriority.Name = "tbPriority";
            this.tbPriority.Size = new System.Drawing.Size(50, 20);
            this.tbPriority.TabIndex = 8;
            // 
            // gbExisting
            // 
            this.gbExisting.Controls.Add(this.rbOverwrite);
            this.gbExisting.Controls.Add(this.rbRename);
            this.gbExisting.Controls.Add(this.rbQuery);
            this.gbExisting.Location = new System.Drawing.Point(12, 196);
            this.gbExisting.Name = "gbExisting";
            this.gbExisting.Size = new System.Drawing.Size(224, 96);
            this.gbExisting.TabIndex = 9;
            this.gbExisting.TabStop = false;
            this.gbExisting.Text = "If the target exists";
            // 
            // rbOverwrite
            // 
            this.rbOverwrite.Checked = true;
            this.rbOverwrite.Location = new System.Drawing.Point(12, 20);
            this.rbOverwrite.Name = "rbOverwrite";
            this.rbOverwrite.Size = new System.Drawing.Size(200, 22);
            this.rbOverwrite.TabIndex = 0;
            this.rbOverwrite.TabStop = true;
            this.rbOverwrite.Text = "Overwrite";
            // 
            // rbRename
            // 
            this.rbRename.Location = new System.Drawing.Point(12, 44);
            this.rbRename.Name = "rbRename";
            this.rbRename.Size = new System.Drawing.Size(200, 22);
            this.rbRename.TabIndex = 1;
            this.rbRename.Text = "Rename";
            // 
            // rbQuery
            // 
            this.rbQuery.Location = new System.Drawing.Point(12, 68);
            this.rbQuery.Name = "rbQuery";
            this.rbQuery.Size = new System.Drawing.Size(200, 22);
            this.rbQuery.TabIndex = 2;
            this.rbQuery.Text = "Ask";
            // 
            // gbWhen
            // 
            this.gbWhen.Controls.Add(this.rbAlways);
            this.gbWhen.Controls.Add(this.rbNewer);
            this.gbWhen.Controls.Add(this.rbBigger);
            this.gbWhen.Location = new System.Drawing.Point(245, 196);
            this.gbWhen.Name = "gbWhen";
            this.gbWhen.Size = new System.Drawing.Size(224, 96);
            this.gbWhen.TabIndex = 10;
            this.gbWhen.TabStop = false;
            this.gbWhen.Text = "Replace it";
            // 
            // rbAlways
            // 
            this.rbAlways.Checked = true;
            this.rbAlways.Location = new System.Drawing.Point(12, 20);
            this.rbAlways.Name = "rbAlways";
            this.rbAlways.Size = new System.Drawing.Size(200, 22);
            this.rbAlways.TabIndex = 0;
            this.rbAlways.TabStop = true;
            this.rbAlways.Text = "Always";
            // 
            // rbNewer
            // 
            this.rbNewer.Location = new System.Drawing.Point(12, 44);
            this.rbNewer.Name = "rbNewer";
            this.rbNewer.Size = new System.Drawing.Size(200, 22);
            this.rbNewer.TabIndex = 1;
            this.rbNewer.Text = "If newer";
            // 
            // rbBigger
            // 
            this.rbBigger.Location = new System.Drawing.Point(12, 68);
            this.rbBigger.Name = "rbBigger";
            this.rbBigger.Size = new System.Drawing.Size(200, 22);
            this.rbBigger.TabIndex = 2;
            this.rbBigger.Text = "If bigger";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(313, 302);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(394, 302);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            // 
            // FTPForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(481, 337);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbHost);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbPort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbUser);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbPass);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbFolder);
            this.Controls.Add(this.lDestSource);
            this.Controls.Add(this.tbDestination);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbTaskName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbPriority);
            this.Controls.Add(this.gbExisting);
            this.Controls.Add(this.gbWhen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FTPForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add FTP download task";
            this.gbExisting.ResumeLayout(false);
            this.gbWhen.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
