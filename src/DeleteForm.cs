/*
 * Collects a delete task: a target path, a task name, a priority and a public confirm-deletion
 * check box that starts unchecked. The caller reads all of these after OK or Cancel has set
 * DialogResult. Two buttons fill the same path box, one from a file picker and one from a folder
 * picker, so whichever was used last decides whether the box holds a file path or a folder path.
 */
using System;
using System.Windows.Forms;

namespace VallaVan
{
    public class DeleteForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox tbSource;
        public System.Windows.Forms.TextBox tbTaskname;
        public System.Windows.Forms.TextBox tbPriority;
        public System.Windows.Forms.CheckBox cbConfDel;
        private System.Windows.Forms.Button btnBrowseFile;
        private System.Windows.Forms.Button btnBrowseFolder;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public DeleteForm()
        {
            InitializeComponent();
        }

        private void btnBrowseFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog d = new OpenFileDialog())
            {
                // The current text becomes the picker's initial file name; on Cancel tbSource is
                // left as it was.
                d.FileName = tbSource.Text;
                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    tbSource.Text = d.FileName;
                }
            }
        }

        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
                // Follows the same pattern as the file picker, but the result is a folder path
                // that replaces any file path chosen before.
                d.SelectedPath = tbSource.Text;
                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    tbSource.Text = d.SelectedPath;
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
            this.tbSource = new System.Windows.Forms.TextBox();
            this.tbTaskname = new System.Windows.Forms.TextBox();
            this.tbPriority = new System.Windows.Forms.TextBox();
            this.cbConfDel = new System.Windows.Forms.CheckBox();
            this.btnBrowseFile = new System.Windows.Forms.Button();
            this.btnBrowseFolder = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "File or folder";
            // 
            // tbSource
            // 
            this.tbSource.Location = new System.Drawing.Point(108, 12);
            this.tbSource.Name = "tbSource";
            this.tbSource.Size = new System.Drawing.Size(199, 20);
            this.tbSource.TabIndex = 0;
            // 
            // btnBrowseFile
            // 
            this.btnBrowseFile.Location = new System.Drawing.Point(313, 10);
            this.btnBrowseFile.Name = "btnBrowseFile";
            this.btnBrowseFile.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseFile.TabIndex = 1;
            this.btnBrowseFile.Text = "File...";
            this.btnBrowseFile.Click += new System.EventHandler(this.btnBrowseFile_Click);
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.Location = new System.Drawing.Point(394, 10);
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseFolder.TabIndex = 2;
            this.btnBrowseFolder.Text = "Folder...";
            this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "Task name";
            // 
            // tbTaskname
            // 
            this.tbTaskname.Location = new System.Drawing.Point(108, 38);
            this.tbTaskname.Name = "tbTaskname";
            this.tbTaskname.Size = new System.Drawing.Size(280, 20);
            this.tbTaskname.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "Priority";
            // 
            // tbPriority
            // 
            this.tbPriority.Location = new System.Drawing.Point(108, 64);
            this.tbPriority.Name = "tbPriority";
            this.tbPriority.Size = new System.Drawing.Size(50, 20);
            this.tbPriority.TabIndex = 4;
            // 
            // cbConfDel
            // 
            this.cbConfDel.Location = new System.Drawing.Point(108, 90);
            this.cbConfDel.Name = "cbConfDel";
            this.cbConfDel.Size = new System.Drawing.Size(280, 22);
            this.cbConfDel.TabIndex = 5;
            this.cbConfDel.Text = "Confirm deletion";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(313, 122);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(394, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            // 
            // DeleteForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(481, 157);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbSource);
            this.Controls.Add(this.btnBrowseFile);
            this.Controls.Add(this.btnBrowseFolder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbTaskname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbPriority);
            this.Controls.Add(this.cbConfDel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add delete task";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
