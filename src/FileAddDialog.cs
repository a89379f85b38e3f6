/*
 * Defines the dialog for adding or editing a file copy task: text boxes for source, destination,
 * task name and priority, plus two radio groups for how to handle an existing target and when to
 * replace it. The caller fills the public controls, calls ShowDialog, and reads them back when the
 * result is OK.
 */
using System;
using System.Windows.Forms;

namespace VallaVan
{
    public class FileAddDialog : Form
    {
        /// <summary>
        /// Stays null here, so Dispose only has base controls to release.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.Label lSource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox tbSource;
        public System.Windows.Forms.TextBox tbDestination;
        public System.Windows.Forms.TextBox tbTaskName;
        public System.Windows.Forms.TextBox tbPriority;
        private System.Windows.Forms.Button btnBrowseSource;
        private System.Windows.Forms.Button btnBrowseDestination;
        private System.Windows.Forms.GroupBox gbExisting;
        public System.Windows.Forms.RadioButton rbOverwrite;
        public System.Windows.Forms.RadioButton rbRename;
        public System.Windows.Forms.RadioButton rbAsk;
        private System.Windows.Forms.GroupBox gbWhen;
        public System.Windows.Forms.RadioButton rbAlways;
        public System.Windows.Forms.RadioButton rbNewer;
        public System.Windows.Forms.RadioButton rbBigger;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public FileAddDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Virtual so a subclass can browse for a folder instead. The picker starts from the
        /// current text, and cancelling leaves the text unchanged.
        /// </summary>
        protected virtual void btnBrowseSource_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog d = new OpenFileDialog())
            {
                d.FileName = tbSource.Text;
                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    tbSource.Text = d.FileName;
                }
            }
        }

        /// <summary>
        /// The destination is always a folder, so this handler is not overridden.
        /// </summary>
        private void btnBrowseDestination_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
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
            this.lSource = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbSource = new System.Windows.Forms.TextBox();
            this.tbDestination = new System.Windows.Forms.TextBox();
            this.tbTaskName = new System.Windows.Forms.TextBox();
            this.tbPriority = new System.Windows.Forms.TextBox();
            this.btnBrowseSource = new System.Windows.Forms.Button();
            this.btnBrowseDestination = new System.Windows.Forms.Button();
            this.gbExisting = new System.Windows.Forms.GroupBox();
            this.rbOverwrite = new System.Windows.Forms.RadioButton();
            this.rbRename = new System.Windows.Forms.RadioButton();
            this.rbAsk = new System.Windows.Forms.RadioButton();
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
            // lSource
            // 
            this.lSource.Location = new System.Drawing.Point(12, 15);
            this.lSource.Name = "lSource";
            this.lSource.Size = new System.Drawing.Size(90, 20);
            this.lSource.Text = "Source file";
            // 
            // tbSource
            // 
            this.tbSource.Location = new System.Drawing.Point(108, 12);
            this.tbSource.Name = "tbSource";
            this.tbSource.Size = new System.Drawing.Size(280, 20);
            this.tbSource.TabIndex = 0;
            // 
            // btnBrowseSource
            // 
            this.btnBrowseSource.Location = new System.Drawing.Point(394, 10);
            this.btnBrowseSource.Name = "btnBrowseSource";
            this.btnBrowseSource.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseSource.TabIndex = 1;
            this.btnBrowseSource.Text = "Browse...";
            this.btnBrowseSource.Click += new System.EventHandler(this.btnBrowseSource_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "Destination";
            // 
            // tbDestination
            // 
            this.tbDestination.Location = new System.Drawing.Point(108, 38);
            this.tbDestination.Name = "tbDestination";
            this.tbDestination.Size = new System.Drawing.Size(280, 20);
            this.tbDestination.TabIndex = 2;
            // 
            // btnBrowseDestination
            // 
            this.btnBrowseDestination.Location = new System.Drawing.Point(394, 36);
            this.btnBrowseDestination.Name = "btnBrowseDestination";
            this.btnBrowseDestination.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseDestination.TabIndex = 3;
            this.btnBrowseDestination.Text = "Browse...";
            this.btnBrowseDestination.Click += new System.EventHandler(this.btnBrowseDestination_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "Task name";
            // 
            // tbTaskName
            // 
            this.tbTaskName.Location = new System.Drawing.Point(108, 64);
            this.tbTaskName.Name = "tbTaskName";
            this.tbTaskName.Size = new System.Drawing.Size(280, 20);
            this.tbTaskName.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "Priority";
            // 
            // tbPriority
            // 
            this.tbPriority.Location = new System.Drawing.Point(108, 90);
            this.tbPriority.Name = "tbPriority";
            this.tbPriority.Size = new System.Drawing.Size(50, 20);
            this.tbPriority.TabIndex = 5;
            // 
            // gbExisting
            // 
            this.gbExisting.Controls.Add(this.rbOverwrite);
            this.gbExisting.Controls.Add(this.rbRename);
            this.gbExisting.Controls.Add(this.rbAsk);
            this.gbExisting.Location = new System.Drawing.Point(12, 118);
            this.gbExisting.Name = "gbExisting";
            this.gbExisting.Size = new System.Drawing.Size(224, 96);
            this.gbExisting.TabIndex = 6;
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
            // rbAsk
            // 
            this.rbAsk.Location = new System.Drawing.Point(12, 68);
            this.rbAsk.Name = "rbAsk";
            this.rbAsk.Size = new System.Drawing.Size(200, 22);
            this.rbAsk.TabIndex = 2;
            this.rbAsk.Text = "Ask";
            // 
            // gbWhen
            // 
            this.gbWhen.Controls.Add(this.rbAlways);
            this.gbWhen.Controls.Add(this.rbNewer);
            this.gbWhen.Controls.Add(this.rbBigger);
            this.gbWhen.Location = new System.Drawing.Point(245, 118);
            this.gbWhen.Name = "gbWhen";
            this.gbWhen.Size = new System.Drawing.Size(224, 96);
            this.gbWhen.TabIndex = 7;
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
            this.btnOK.Location = new System.Drawing.Point(313, 224);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(394, 224);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            // 
            // FileAddDialog
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(481, 259);
            this.Controls.Add(this.lSource);
            this.Controls.Add(this.tbSource);
            this.Controls.Add(this.btnBrowseSource);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbDestination);
            this.Controls.Add(this.btnBrowseDestination);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbTaskName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbPriority);
            this.Controls.Add(this.gbExisting);
            this.Controls.Add(this.gbWhen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileAddDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add file copy task";
            this.gbExisting.ResumeLayout(false);
            this.gbWhen.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
