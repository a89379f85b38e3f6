/*
 * Shows a fixed-size modal dialog that gathers the settings for a ZIP compression task: source
 * folder, destination archive, name, priority, comment, spanning, compression, encryption and how
 * to handle existing entries and archives. The controls holding the choices are public, so the
 * caller reads them directly after ShowDialog returns. The form checks none of the values itself.
 * OK and Cancel close it by setting DialogResult.
 */
using System;
using System.Windows.Forms;

namespace VallaVan
{
    public class ZipCompressForm : Form
    {
        /// <summary>
        /// Read each time a browse button is clicked, so set it before the user browses for both
        /// dialogs to start there.
        /// </summary>
        public string InitialDir;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox SourceFolder;
        public System.Windows.Forms.TextBox DestinationZIP;
        public System.Windows.Forms.TextBox Taskname;
        public System.Windows.Forms.TextBox Priority;
        public System.Windows.Forms.TextBox Comment;
        private System.Windows.Forms.Button btnBrowseSource;
        private System.Windows.Forms.Button btnBrowseZIP;
        private System.Windows.Forms.GroupBox gbSpanning;
        public System.Windows.Forms.CheckBox AllowSpanning;
        /// <summary>
        /// Unlike the other combo boxes this one is editable, so its Text may hold a typed value
        /// that is not in the list.
        /// </summary>
        public System.Windows.Forms.ComboBox SplitSize;
        public System.Windows.Forms.ComboBox SplitUnit;
        public System.Windows.Forms.ComboBox SplitNameFormat;
        private System.Windows.Forms.GroupBox gbCompression;
        public System.Windows.Forms.ComboBox CompressionLevel;
        public System.Windows.Forms.ComboBox CompressionMethod;
        private System.Windows.Forms.GroupBox gbEncryption;
        public System.Windows.Forms.TextBox EncryptionPassword;
        public System.Windows.Forms.ComboBox EncryptionMethod;
        public System.Windows.Forms.ComboBox EncryptionStrength;
        private System.Windows.Forms.GroupBox gbExisting;
        /// <summary>
        /// Each group box makes its three radio buttons mutually exclusive. The first one in each
        /// group is checked by default.
        /// </summary>
        public System.Windows.Forms.RadioButton rbOverwrite;
        public System.Windows.Forms.RadioButton rbRename;
        public System.Windows.Forms.RadioButton rbAsk;
        private System.Windows.Forms.GroupBox gbWhen;
        public System.Windows.Forms.RadioButton rbAlways;
        public System.Windows.Forms.RadioButton rbNewer;
        public System.Windows.Forms.RadioButton rbBigger;
        private System.Windows.Forms.GroupBox gbArchive;
        public System.Windows.Forms.RadioButton rbUpdate;
        public System.Windows.Forms.RadioButton rbDelete;
        public System.Windows.Forms.RadioButton rbConfirmDelete;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public ZipCompressForm()
        {
            // Every control field is null until this runs.
            InitializeComponent();
        }

        private void btnBrowseSource_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
                // Cancelling the dialog leaves SourceFolder unchanged.
                d.SelectedPath = InitialDir;
                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    SourceFolder.Text = d.SelectedPath;
                }
            }
        }

        private void btnBrowseZIP_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog d = new SaveFileDialog())
            {
                d.InitialDirectory = InitialDir;
                d.Filter = "ZIP files (*.zip)|*.zip";
                // An existing ZIP can be picked without a warning. What happens to it is chosen in
                // the "If the ZIP file exists" group instead.
                d.OverwritePrompt = false;
                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    DestinationZIP.Text = d.FileName;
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

        /// <summary>
        /// Layout is suspended on the form and its groups while the controls are added, then
        /// resumed at the end. AcceptButton and CancelButton map Enter and Esc to OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.SourceFolder = new System.Windows.Forms.TextBox();
            this.DestinationZIP = new System.Windows.Forms.TextBox();
            this.Taskname = new System.Windows.Forms.TextBox();
            this.Priority = new System.Windows.Forms.TextBox();
            this.Comment = new System.Windows.Forms.TextBox();
            this.btnBrowseSource = new System.Windows.Forms.Button();
            this.btnBrowseZIP = new System.Windows.Forms.Button();
            this.gbSpanning = new System.Windows.Forms.GroupBox();
            this.AllowSpanning = new System.Windows.Forms.CheckBox();
            this.SplitSize = new System.Windows.Forms.ComboBox();
            this.SplitUnit = new System.Windows.Forms.ComboBox();
            this.SplitNameFormat = new System.Windows.Forms.ComboBox();
            this.gbCompression = new System.Windows.Forms.GroupBox();
            this.CompressionLevel = new System.Windows.Forms.ComboBox();
            this.CompressionMethod = new System.Windows.Forms.ComboBox();
            this.gbEncryption = new System.Windows.Forms.GroupBox();
            this.EncryptionPassword = new System.Windows.Forms.TextBox();
            this.EncryptionMethod = new System.Windows.Forms.ComboBox();
            this.EncryptionStrength = new System.Windows.Forms.ComboBox();
            this.gbExisting = new System.Windows.Forms.GroupBox();
            this.rbOverwrite = new System.Windows.Forms.RadioButton();
            this.rbRename = new System.Windows.Forms.RadioButton();
            this.rbAsk = new System.Windows.Forms.RadioButton();
            this.gbWhen = new System.Windows.Forms.GroupBox();
            this.rbAlways = new System.Windows.Forms.RadioButton();
            this.rbNewer = new System.Windows.Forms.RadioButton();
            this.rbBigger = new System.Windows.Forms.RadioButton();
            this.gbArchive = new System.Windows.Forms.GroupBox();
            this.rbUpdate = new System.Windows.Forms.RadioButton();
            this.rbDelete = new System.Windows.Forms.RadioButton();
            this.rbConfirmDelete = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbSpanning.SuspendLayout();
            this.gbCompression.SuspendLayout();
            this.gbEncryption.SuspendLayout();
            this.gbExisting.SuspendLayout();
            this.gbWhen.SuspendLayout();
            this.gbArchive.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "Source folder";
            // 
            // SourceFolder
            // 
            this.SourceFolder.Location = new System.Drawing.Point(108, 12);
            this.SourceFolder.Name = "SourceFolder";
            this.SourceFolder.Size = new System.Drawing.Size(280, 20);
            this.SourceFolder.TabIndex = 0;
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
            this.label2.Text = "ZIP file";
            // 
            // DestinationZIP
            // 
            this.DestinationZIP.Location = new System.Drawing.Point(108, 38);
            this.DestinationZIP.Name = "DestinationZIP";
            this.DestinationZIP.Size = new System.Drawing.Size(280, 20);
            this.DestinationZIP.TabIndex = 2;
            // 
            // btnBrowseZIP
            // 
            this.btnBrowseZIP.Location = new System.Drawing.Point(394, 36);
            this.btnBrowseZIP.Name = "btnBrowseZIP";
            this.btnBrowseZIP.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseZIP.TabIndex = 3;
            this.btnBrowseZIP.Text = "Browse...";
            this.btnBrowseZIP.Click += new System.EventHandler(this.btnBrowseZIP_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "Task name";
            // 
            // Taskname
            // 
            this.Taskname.Location = new System.Drawing.Point(108, 64);
            this.Taskname.Name = "Taskname";
            this.Taskname.Size = new System.Drawing.Size(280, 20);
            this.Taskname.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "Priority";
            // 
            // Priority
            // 
            this.Priority.Location = new System.Drawing.Point(108, 90);
            this.Priority.Name = "Priority";
            this.Priority.Size = new System.Drawing.Size(50, 20);
            this.Priority.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "Comment";
            // 
            // Comment
            // 
            this.Comment.Location = new System.Drawing.Point(108, 116);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(361, 20);
            this.Comment.TabIndex = 6;
            // 
            // gbSpanning
            // 
            this.gbSpanning.Controls.Add(this.AllowSpanning);
            this.gbSpanning.Controls.Add(this.label6);
            this.gbSpanning.Controls.Add(this.SplitSize);
            this.gbSpanning.Controls.Add(this.SplitUnit);
            this.gbSpanning.Controls.Add(this.label7);
            this.gbSpanning.Controls.Add(this.SplitNameFormat);
            this.gbSpanning.Location = new System.Drawing.Point(12, 144);
            this.gbSpanning.Name = "gbSpanning";
            this.gbSpanning.Size = new System.Drawing.Size(457, 76);
            this.gbSpanning.TabIndex = 7;
            this.gbSpanning.TabStop = false;
            this.gbSpanning.Text = "Spanning";
            // 
            // AllowSpanning
            // 
            this.AllowSpanning.Location = new System.Drawing.Point(12, 18);
            this.AllowSpanning.Name = "AllowSpanning";
            this.AllowSpanning.Size = new System.Drawing.Size(200, 22);
            this.AllowSpanning.TabIndex = 0;
            this.AllowSpanning.Text = "Allow spanning";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.Text = "Split size";
            // 
            // SplitSize
            // 
            this.SplitSize.Items.AddRange(new object[] {
            "0",
            "100",
            "650",
            "700",
            "1440"});
            this.SplitSize.Location = new System.Drawing.Point(96, 44);
            this.SplitSize.Name = "SplitSize";
            this.SplitSize.Size = new System.Drawing.Size(80, 21);
            this.SplitSize.TabIndex = 1;
            // 
            // SplitUnit
            // 
            this.SplitUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SplitUnit.Items.AddRange(new object[] {
            "KB",
            "MB"});
            this.SplitUnit.Location = new System.Drawing.Point(182, 44);
            this.SplitUnit.Name = "SplitUnit";
            this.SplitUnit.Size = new System.Drawing.Size(60, 21);
            this.SplitUnit.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(260, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 20);
            this.label7.Text = "Name format";
            // 
            // SplitNameFormat
            // 
            this.SplitNameFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SplitNameFormat.Items.AddRange(new object[] {
            "default"});
            this.SplitNameFormat.Location = new System.Drawing.Point(345, 44);
            this.SplitNameFormat.Name = "SplitNameFormat";
            this.SplitNameFormat.Size = new System.Drawing.Size(100, 21);
            this.SplitNameFormat.TabIndex = 3;
            // 
            // gbCompression
            // 
            this.gbCompression.Controls.Add(this.label8);
            this.gbCompression.Controls.Add(this.CompressionLevel);
            this.gbCompression.Controls.Add(this.label9);
            this.gbCompression.Controls.Add(this.CompressionMethod);
            this.gbCompression.Location = new System.Drawing.Point(12, 226);
            this.gbCompression.Name = "gbCompression";
            this.gbCompression.Size = new System.Drawing.Size(457, 50);
            this.gbCompression.TabIndex = 8;
            this.gbCompression.TabStop = false;
            this.gbCompression.Text = "Compression";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.Text = "Level";
            // 
            // CompressionLevel
            // 
            this.CompressionLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CompressionLevel.Items.AddRange(new object[] {
            "none",
            "fast",
            "normal",
            "maximum"});
            this.CompressionLevel.Location = new System.Drawing.Point(96, 20);
            this.CompressionLevel.Name = "CompressionLevel";
            this.CompressionLevel.Size = new System.Drawing.Size(100, 21);
            this.CompressionLevel.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(260, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 20);
            this.label9.Text = "Method";
            // 
            // CompressionMethod
            // 
            this.CompressionMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CompressionMethod.Items.AddRange(new object[] {
            "Stored",
            "Deflated",
            "BZip2"});
            this.CompressionMethod.Location = new System.Drawing.Point(345, 20);
            this.CompressionMethod.Name = "CompressionMethod";
            this.CompressionMethod.Size = new System.Drawing.Size(100, 21);
            this.CompressionMethod.TabIndex = 1;
            // 
            // gbEncryption
            // 
            this.gbEncryption.Controls.Add(this.label10);
            this.gbEncryption.Controls.Add(this.EncryptionPassword);
            this.gbEncryption.Controls.Add(this.label11);
            this.gbEncryption.Controls.Add(this.EncryptionMethod);
            this.gbEncryption.Controls.Add(this.label12);
            this.gbEncryption.Controls.Add(this.EncryptionStrength);
            this.gbEncryption.Location = new System.Drawing.Point(12, 282);
            this.gbEncryption.Name = "gbEncryption";
            this.gbEncryption.Size = new System.Drawing.Size(457, 76);
            this.gbEncryption.TabIndex = 9;
            this.gbEncryption.TabStop = false;
            this.gbEncryption.Text = "Encryption";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 20);
            this.label10.Text = "Password";
            // 
            // EncryptionPassword
            // 
            this.EncryptionPassword.Location = new System.Drawing.Point(96, 20);
            this.EncryptionPassword.Name = "EncryptionPassword";
            this.EncryptionPassword.PasswordChar = '*';
            this.EncryptionPassword.Size = new System.Drawing.Size(349, 20);
            this.EncryptionPassword.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 20);
            this.label11.Text = "Method";
            // 
            // EncryptionMethod
            // 
            this.EncryptionMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EncryptionMethod.Items.AddRange(new object[] {
            "No encryption",
            "Compatible",
            "AES"});
            this.EncryptionMethod.Location = new System.Drawing.Point(96, 46);
            this.EncryptionMethod.Name = "EncryptionMethod";
            this.EncryptionMethod.Size = new System.Drawing.Size(120, 21);
            this.EncryptionMethod.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(260, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 20);
            this.label12.Text = "Strength";
            // 
            // EncryptionStrength
            // 
            this.EncryptionStrength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EncryptionStrength.Items.AddRange(new object[] {
            "128",
            "256"});
            this.EncryptionStrength.Location = new System.Drawing.Point(345, 46);
            this.EncryptionStrength.Name = "EncryptionStrength";
            this.EncryptionStrength.Size = new System.Drawing.Size(100, 21);
            this.EncryptionStrength.TabIndex = 2;
            // 
            // gbExisting
            // 
            this.gbExisting.Controls.Add(this.rbOverwrite);
            this.gbExisting.Controls.Add(this.rbRename);
            this.gbExisting.Controls.Add(this.rbAsk);
            this.gbExisting.Location = new System.Drawing.Point(12, 364);
            this.gbExisting.Name = "gbExisting";
            this.gbExisting.Size = new System.Drawing.Size(147, 96);
            this.gbExisting.TabIndex = 10;
            this.gbExisting.TabStop = false;
            this.gbExisting.Text = "If the entry exists";
            // 
            // rbOverwrite
            // 
            this.rbOverwrite.Checked = true;
            this.rbOverwrite.Location = new System.Drawing.Point(12, 20);
            this.rbOverwrite.Name = "rbOverwrite";
            this.rbOverwrite.Size = new System.Drawing.Size(125, 22);
            this.rbOverwrite.TabIndex = 0;
            this.rbOverwrite.TabStop = true;
            this.rbOverwrite.Text = "Overwrite";
            // 
            // rbRename
            // 
            this.rbRename.Location = new System.Drawing.Point(12, 44);
            this.rbRename.Name = "rbRename";
            this.rbRename.Size = new System.Drawing.Size(125, 22);
            this.rbRename.TabIndex = 1;
            this.rbRename.Text = "Rename";
            // 
            // rbAsk
            // 
            this.rbAsk.Location = new System.Drawing.Point(12, 68);
            this.rbAsk.Name = "rbAsk";
            this.rbAsk.Size = new System.Drawing.Size(125, 22);
            this.rbAsk.TabIndex = 2;
            this.rbAsk.Text = "Ask";
            // 
            // gbWhen
            // 
            this.gbWhen.Controls.Add(this.rbAlways);
            this.gbWhen.Controls.Add(this.rbNewer);
            this.gbWhen.Controls.Add(this.rbBigger);
            this.gbWhen.Location = new System.Drawing.Point(167, 364);
            this.gbWhen.Name = "gbWhen";
            this.gbWhen.Size = new System.Drawing.Size(147, 96);
            this.gbWhen.TabIndex = 11;
            this.gbWhen.TabStop = false;
            this.gbWhen.Text = "Replace it";
            // 
            // rbAlways
            // 
            this.rbAlways.Checked = true;
            this.rbAlways.Location = new System.Drawing.Point(12, 20);
            this.rbAlways.Name = "rbAlways";
            this.rbAlways.Size = new System.Drawing.Size(125, 22);
            this.rbAlways.TabIndex = 0;
            this.rbAlways.TabStop = true;
            this.rbAlways.Text = "Always";
            // 
            // rbNewer
            // 
            this.rbNewer.Location = new System.Drawing.Point(12, 44);
            this.rbNewer.Name = "rbNewer";
            this.rbNewer.Size = new System.Drawing.Size(125, 22);
            this.rbNewer.TabIndex = 1;
            this.rbNewer.Text = "If newer";
            // 
            // rbBigger
            // 
            this.rbBigger.Location = new System.Drawing.Point(12, 68);
            this.rbBigger.Name = "rbBigger";
            this.rbBigger.Size = new System.Drawing.Size(125, 22);
            this.rbBigger.TabIndex = 2;
            this.rbBigger.Text = "If bigger";
            // 
            // gbArchive
            // 
            this.gbArchive.Controls.Add(this.rbUpdate);
            this.gbArchive.Controls.Add(this.rbDelete);
            this.gbArchive.Controls.Add(this.rbConfirmDelete);
            this.gbArchive.Location = new System.Drawing.Point(322, 364);
            this.gbArchive.Name = "gbArchive";
            this.gbArchive.Size = new System.Drawing.Size(147, 96);
            this.gbArchive.TabIndex = 12;
            this.gbArchive.TabStop = false;
            this.gbArchive.Text = "If the ZIP file exists";
            // 
            // rbUpdate
            // 
            this.rbUpdate.Checked = true;
            this.rbUpdate.Location = new System.Drawing.Point(12, 20);
            this.rbUpdate.Name = "rbUpdate";
            this.rbUpdate.Size = new System.Drawing.Size(125, 22);
            this.rbUpdate.TabIndex = 0;
            this.rbUpdate.TabStop = true;
            this.rbUpdate.Text = "Update";
            // 
            // rbDelete
            // 
            this.rbDelete.Location = new System.Drawing.Point(12, 44);
            this.rbDelete.Name = "rbDelete";
            this.rbDelete.Size = new System.Drawing.Size(125, 22);
            this.rbDelete.TabIndex = 1;
            this.rbDelete.Text = "Delete";
            // 
            // rbConfirmDelete
            // 
            this.rbConfirmDelete.Location = new System.Drawing.Point(12, 68);
            this.rbConfirmDelete.Name = "rbConfirmDelete";
            this.rbConfirmDelete.Size = new System.Drawing.Size(125, 22);
            this.rbConfirmDelete.TabIndex = 2;
            this.rbConfirmDelete.Text = "Confirm delete";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(313, 470);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(394, 470);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            // 
            // ZipCompressForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(481, 505);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SourceFolder);
            this.Controls.Add(this.btnBrowseSource);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DestinationZIP);
            this.Controls.Add(this.btnBrowseZIP);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Taskname);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Priority);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Comment);
            this.Controls.Add(this.gbSpanning);
            this.Controls.Add(this.gbCompression);
            this.Controls.Add(this.gbEncryption);
            this.Controls.Add(this.gbExisting);
            this.Controls.Add(this.gbWhen);
            this.Controls.Add(this.gbArchive);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZipCompressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add ZIP compression task";
            this.gbSpanning.ResumeLayout(false);
            this.gbCompression.ResumeLayout(false);
            this.gbEncryption.ResumeLayout(false);
            this.gbEncryption.PerformLayout();
            this.gbExisting.ResumeLayout(false);
            this.gbWhen.ResumeLayout(false);
            this.gbArchive.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
