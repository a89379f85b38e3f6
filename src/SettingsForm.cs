/*
 * A dialog that shows and saves three program settings: the default destination, the default
 * priority and the destination size refresh interval. The constructor reads each value from the
 * registry and shows a default when none is stored. OK writes the three texts back through
 * SetSettings and closes the dialog with the OK result; Cancel closes it without saving anything.
 */
using System;
using System.Windows.Forms;

namespace VallaVan
{
    public class SettingsForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox tbDefaultDestination;
        public System.Windows.Forms.TextBox tbDefaultPriority;
        public System.Windows.Forms.TextBox tbDestinationSizeUpdate;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public SettingsForm()
        {
            InitializeComponent();
            AMS.Profile.Registry r = new AMS.Profile.Registry();
            // A value missing from the registry shows the built-in default shown here.
            tbDefaultDestination.Text = (r.GetValue("Settings", "DefaultDestination") ?? "C:\\MyBackup").ToString();
            tbDefaultPriority.Text = (r.GetValue("Settings", "DefaultPriority") ?? "55").ToString();
            tbDestinationSizeUpdate.Text = (r.GetValue("Settings", "DestinationSizeUpdate") ?? "2000").ToString();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
                // The dialog opens at the folder currently typed in the box.
                d.SelectedPath = tbDefaultDestination.Text;
                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    tbDefaultDestination.Text = d.SelectedPath;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The texts are saved exactly as typed; no number check is made here.
            MyUtils.MyUtils.SetSettings("Settings", "DefaultDestination", tbDefaultDestination.Text);
            MyUtils.MyUtils.SetSettings("Settings", "DefaultPriority", tbDefaultPriority.Text);
            MyUtils.MyUtils.SetSettings("Settings", "DestinationSizeUpdate", tbDestinationSizeUpdate.Text);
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
            this.tbDefaultDestination = new System.Windows.Forms.TextBox();
            this.tbDefaultPriority = new System.Windows.Forms.TextBox();
            this.tbDestinationSizeUpdate = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 20);
            this.label1.Text = "Default destination";
            // 
            // tbDefaultDestination
            // 
            this.tbDefaultDestination.Location = new System.Drawing.Point(188, 12);
            this.tbDefaultDestination.Name = "tbDefaultDestination";
            this.tbDefaultDestination.Size = new System.Drawing.Size(200, 20);
            this.tbDefaultDestination.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(394, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 20);
            this.label2.Text = "Default priority";
            // 
            // tbDefaultPriority
            // 
            this.tbDefaultPriority.Location = new System.Drawing.Point(188, 38);
            this.tbDefaultPriority.Name = "tbDefaultPriority";
            this.tbDefaultPriority.Size = new System.Drawing.Size(50, 20);
            this.tbDefaultPriority.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 20);
            this.label3.Text = "Destination size refresh (ms)";
            // 
            // tbDestinationSizeUpdate
            // 
            this.tbDestinationSizeUpdate.Location = new System.Drawing.Point(188, 64);
            this.tbDestinationSizeUpdate.Name = "tbDestinationSizeUpdate";
            this.tbDestinationSizeUpdate.Size = new System.Drawing.Size(75, 20);
            this.tbDestinationSizeUpdate.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(313, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(394, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(481, 131);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbDefaultDestination);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbDefaultPriority);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbDestinationSizeUpdate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Program options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
