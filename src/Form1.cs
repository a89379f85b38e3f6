/*
 * Main window of a backup task manager. It keeps a list of copy, delete, MySQL backup and FTP
 * backup tasks in the ITEMS table of dataDataSet, shows that list in an Xceed grid, and writes
 * edits back through iTEMSTableAdapter. The constructor reads the language and default settings
 * from the registry, wires the cell events, converts old-format rows in ActualizeDatabase, checks
 * the stored licence code, and can run ProgressForm straight from command-line arguments. Menu
 * handlers open dialogs and pass their values to UlozData, which adds a row. Many methods share
 * the binding source position: they move it with Find("ID", ...) and then read Current.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using Xceed.Grid;
using Xceed.Grid.Editors;
using Xceed.Ftp;
using Xceed.FileSystem;
using Xceed.Zip;
using Xceed.Compression;
using AMS.Profile;
using Microsoft.VisualBasic;
using System.Security.Cryptography;
using ShellLib;
using VallaVan.dataDataSetTableAdapters;
using System.Threading;
using System.Globalization;
using System.Resources;
namespace VallaVan
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Priority text pre-filled in every new-task dialog. The constructor replaces it with the
        /// registry value Settings/DefaultPriority when that value exists.
        /// </summary>
        private string DefaultPriority = "55";

        /// <summary>
        /// Destination pre-filled in the new-task dialogs and used as the starting folder of the
        /// folder browser. The constructor may replace it with Settings/DefaultDestination from the
        /// registry.
        /// </summary>
        private string DefaultDestination = "C:\\MyBackup";
                
        /// <summary>
        /// When Args is not empty and the copy is registered, the tasks run in ProgressForm before
        /// the main window is shown.
        /// </summary>
        public Form1(string[] Args)
        {
            Xceed.Grid.Licenser.LicenseKey = "YOUR-XCEED-GRID-LICENSE-KEY";
            Xceed.Ftp.Licenser.LicenseKey = "YOUR-XCEED-FTP-LICENSE-KEY";
            Xceed.Zip.Licenser.LicenseKey = "YOUR-XCEED-ZIP-LICENSE-KEY";
            // If no language is stored, "en" is written first, so the read on the next line never
            // returns null.
            AMS.Profile.Registry r = new AMS.Profile.Registry();
            if (r.GetValue("Language", "Default") == null)
            {
                r.SetValue("Language", "Default", "en");
            }
            // The culture has to be set before InitializeComponent so that the form's localized
            // resources load in that language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(r.GetValue("Language", "Default").ToString());
            InitializeComponent();            
            if (r.GetValue("Settings", "DefaultDestination") != null)
            {
                DefaultDestination = r.GetValue("Settings", "DefaultDestination").ToString();
            }
            if (r.GetValue("Settings", "DefaultPriority") != null)
            {
                DefaultPriority = r.GetValue("Settings", "DefaultPriority").ToString();
            }
            // Handlers are attached to the template cells inside BeginInit/EndInit, so grid data
            // rows built from the template raise them.
            gridItems.BeginInit();
            foreach (Cell c in gridItems.DataRowTemplate.Cells)
            {
                c.ValidationError += new CellValidationErrorEventHandler(cells_ValidationError);
                c.ValueChanging += new ValueChangingEventHandler(cell_ValueChanging);
                c.DoubleClick += new EventHandler(cell_DoubleClick);
            }
            gridItems.EndInit();
            // The table migration runs here. Form1_Load later refills ITEMS with every row,
            // replacing the subsets that ActualizeDatabase loads.
            ActualizeDatabase();
            // The ID column is visible only when ShowID is exactly "1". A missing value or any
            // other value hides it.
            if (r.GetValue("Settings", "ShowID") != null)
            {
                if (r.GetValue("Settings", "ShowID").ToString() == "1")
                {
                    gridItems.Columns[colID.Index].Visible = true;
                }
                else
                {
                    gridItems.Columns[colID.Index].Visible = false;
                }
            }
            else
            {
                gridItems.Columns[colID.Index].Visible = false;
            }
            
            // All three registration values must exist. Otherwise the about form is shown and the
            // program runs unregistered.
            if (r.GetValue("Registration", "Name") != null && r.GetValue("Registration", "Company") != null && r.GetValue("Registration", "Licence code") != null)
            {
                // The expected code is built from Name + Company + a fixed suffix. It is hashed,
                // turned into lowercase hex, hashed again, and compared with the stored Licence
                // code.
                string text = r.GetValue("Registration", "Name").ToString() + r.GetValue("Registration", "Company").ToString() + "copy2backupJohn Sample known as Author";
                System.Security.Cryptography.MD5CryptoServiceProvider x = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] bs = System.Text.Encoding.UTF8.GetBytes(text);
                bs = x.ComputeHash(bs);
                System.Text.StringBuilder s = new System.Text.StringBuilder();
                // "x2" writes each byte as two hex digits, so the 16-byte hash becomes a
                // 32-character string.
                foreach (byte b in bs)
                {
                    s.Append(b.ToString("x2").ToLower());
                }
                text = s.ToString();

                System.Security.Cryptography.SHA1CryptoServiceProvider sha = new System.Security.Cryptography.SHA1CryptoServiceProvider();
                bs = System.Text.Encoding.UTF8.GetBytes(text);
                // The 32-character hex text is hashed again with x, the same hasher as the first
                // pass. The stored code therefore has to equal the hex of a hash of a hex hash.
                bs = x.ComputeHash(bs);
                s = new StringBuilder();
                foreach (byte b in bs)
                {
                    s.Append(b.ToString("x2").ToLower());
                }
                text = s.ToString();
                // A mismatch is handled the same way as missing registration data.
                if (text != r.GetValue("Registration", "Licence code").ToString())
                {
                    new AboutForm().ShowDialog();
                    registered = false;
                }
                else
                {
                    registered = true;
                }
            }
            else
            {
                new AboutForm().ShowDialog();
                registered = false;
            }  
            // In command-line mode the raw arguments go to ProgressForm.CmdArgs, and CmdMode is
            // set before that dialog runs modally.
            if (Args.Length > 0)
            {                
                if (registered)
                {
                    CmdMode = true;
                    ProgressForm pf = new ProgressForm();
                    pf.CmdArgs = Args;
                    pf.ShowDialog();                    
                }
                else
                {
                    MessageBox.Show("Command line mode is avaiable in registered version only.", "Not registered", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            this.Show();
        }
         
        /// <summary>
        /// Double-clicking a cell acts like choosing the change-current-task menu item.
        /// </summary>
        private void cell_DoubleClick(object sender, EventArgs e)
        {
            changeCurrentTaskToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Shows the rejected value together with the field name of the cell that raised the event.
        /// </summary>
        private void cells_ValidationError(object sender, CellValidationErrorEventArgs e)
        {
            MessageBox.Show(e.Value + " is not a valid value for " + (sender as Cell).FieldName);
            e.CancelEdit = false;
        }

        /// <summary>
        /// Each cell edit is written straight to the database. The grid row's ID cell locates the
        /// dataset row through the binding source. The column named by the cell's FieldName is set
        /// and the adapter saves it. This works only while grid field names match ITEMS column
        /// names.
        /// </summary>
        private void cell_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            object oldValue = (sender as Cell).Value;
            string fieldname = (sender as Cell).FieldName.ToString();
            int row = ((sender as Cell).ParentRow as Xceed.Grid.DataRow).Index;
            try
            {

                iTEMSBindingSource.Position = iTEMSBindingSource.Find("ID", gridItems.DataRows[row].Cells[colID.Index].Value.ToString());
                System.Data.DataRow r = (iTEMSBindingSource.Current as DataRowView).Row; 
                r.BeginEdit();
                r[fieldname] = e.NewValue;
                r.EndEdit();
                iTEMSTableAdapter.Update(dataDataSet);
            }
            catch (Exception x)
            {
                // On any failure the cell is given back its old value and the exception message is
                // shown.
                e.NewValue = oldValue;
                e.Cancel = false;
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// The five ALTER queries and one update query each run in their own try with errors
        /// ignored. A change that fails because it is already applied therefore does not stop the
        /// rest. After that, rows without a task type are classified and old FTP source strings are
        /// rewritten.
        /// </summary>
        private void ActualizeDatabase()
        {
            try
            {
                iTEMSTableAdapter.AlterQuery1();
            }
            catch
            {               
            }
            try
            {
                iTEMSTableAdapter.AlterQuery2();
            }
            catch
            {               
            }
            try
            {
                iTEMSTableAdapter.AlterQuery3();
            }
            catch
            {                
            }
            try
            {
                iTEMSTableAdapter.AlterQuery4();
            }
            catch
            {
            }
            try
            {
                iTEMSTableAdapter.AlterQuery5();
            }
            catch
            {
            }
            try
            {
                iTEMSTableAdapter.UpdateQuery1();
            }
            catch
            {
            }
            System.Data.DataRow r = null;
            // Fill replaces the table contents with only the rows whose TASKTYPE is null, so the
            // binding source Count below covers just those rows.
            iTEMSTableAdapter.FillByTaskTypeNULL(this.dataDataSet.ITEMS);
            for (int RowIndex = 0; RowIndex < this.iTEMSBindingSource.Count; RowIndex++)
            {
                iTEMSBindingSource.Position = RowIndex;
                r = (iTEMSBindingSource.Current as DataRowView).Row;
                r.BeginEdit();
                // The SOURCE prefix decides the type, and the prefix is then cut off by its length
                // (4, 12 or 10 characters). For example, "ftpbackup:host - u - p - /f" becomes
                // type FTP Backup with SOURCE "host - u - p - /f". A source with no known prefix
                // becomes Copy and is left unchanged.
                if (r["SOURCE"].ToString().IndexOf("del:") == 0)
                {
                    r["TASKTYPE"] = "Delete";
                    r["SOURCE"] = r["SOURCE"].ToString().Substring(4);
                }
                else if (r["SOURCE"].ToString().IndexOf("mysqlbackup:") == 0)
                {
                    r["TASKTYPE"] = "MySQL Backup";
                    r["SOURCE"] = r["SOURCE"].ToString().Substring(12);
                }
                else if (r["SOURCE"].ToString().IndexOf("ftpbackup:") == 0)
                {
                    r["TASKTYPE"] = "FTP Backup";
                    r["SOURCE"] = r["SOURCE"].ToString().Substring(10);
                }
                else
                {
                    r["TASKTYPE"] = "Copy";                    
                }
                r.EndEdit();
                // Each row is saved as soon as it is changed.
                iTEMSTableAdapter.Update(this.dataDataSet);
            }
            // Reloads the table with only FTP tasks, so their SOURCE can be moved to the " * "
            // separated format.
            iTEMSTableAdapter.FillByFTPBackup(this.dataDataSet.ITEMS);
            for (int RowIndex = 0; RowIndex < this.iTEMSBindingSource.Count; RowIndex++)
            {
                iTEMSBindingSource.Position = RowIndex;
                r = (iTEMSBindingSource.Current as DataRowView).Row;
                r.BeginEdit();
                // Rows that already contain " * " are skipped. For old rows, " - " separators
                // become " * " and port 21 is appended, so "h - u - p - /f" turns into "h * u * p
                // * /f * 21".
                if (r["SOURCE"].ToString().IndexOf(" * ") == -1)
                {
                    r["SOURCE"] = r["SOURCE"].ToString().Replace(" - ", " * ") + " * 21";
                }
                r.EndEdit();
                iTEMSTableAdapter.Update(this.dataDataSet);
            }            
        }

        /// <summary>
        /// Adds a file copy task. The overwrite radio buttons map to "always", "newer" or "bigger",
        /// with "always" kept when none of them is checked. The task is saved as active, of type
        /// Copy, with empty OPTIONS.
        /// </summary>
        private void přidatPoložkyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FileAddDialog d = new FileAddDialog();
            d.tbPriority.Text = DefaultPriority;
            d.tbDestination.Text = DefaultDestination;
            if (d.ShowDialog() == DialogResult.OK)
            {
                string owrOptions = "always";
                if (d.rbAlways.Checked)
                {
                    owrOptions = "always";
                }
                else if (d.rbNewer.Checked)
                {
                    owrOptions = "newer";
                }
                else if (d.rbBigger.Checked)
                {
                    owrOptions = "bigger";
                }
                UlozData(true, d.tbSource.Text, d.tbDestination.Text, d.rbOverwrite.Checked, d.rbRename.Checked, d.rbAsk.Checked, d.tbPriority.Text, "Copy", d.tbTaskName.Text, owrOptions, "");                
            }
        }

        /// <summary>
        /// Deletes the task in the current row after the user confirms. Group header rows are
        /// ignored.
        /// </summary>
        private void aktuálníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridItems.CurrentRow.GetType().ToString() == "Xceed.Grid.GroupManagerRow")
            {
                return;
            }
            int r = gridItems.DataRows.IndexOf(gridItems.CurrentRow as Xceed.Grid.DataRow);
            string SourceDest = "";
            // The confirmation names the task by TASKNAME, or by SOURCE when the name is empty.
            if (gridItems.DataRows[r].Cells[colTASKNAME.Index].Value.ToString() != "")
            {
                SourceDest = gridItems.DataRows[r].Cells[colTASKNAME.Index].Value.ToString();
            }
            else
            {
                SourceDest = gridItems.DataRows[r].Cells[colSOURCE.Index].Value.ToString();
            }
            if (MessageBox.Show("Do you really want to delete task " + SourceDest + "?", "Delete task", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The dataset row is found by ID. Delete is called only if the row is not already
                // deleted, and Update then sends the delete to the database.
                iTEMSBindingSource.Position = iTEMSBindingSource.Find("ID", gridItems.DataRows[r].Cells[colID.Index].Value.ToString());
                System.Data.DataRow row = (iTEMSBindingSource.Current as DataRowView).Row;
                if (row.RowState != DataRowState.Deleted)
                {
                    row.Delete();
                }
                iTEMSTableAdapter.Update(this.dataDataSet);
            }
        }

        /// <summary>
        /// Closing raises FormClosing, which saves pending changes.
        /// </summary>
        private void KonecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same flow as adding files, but the values come from FolderAddDialog.
        /// </summary>
        private void přidatSložkuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderAddDialog d = new FolderAddDialog();
            d.tbPriority.Text = DefaultPriority;
            d.tbDestination.Text = DefaultDestination;
            if (d.ShowDialog() == DialogResult.OK)
            {
                string owrOptions = "always";
                if (d.rbAlways.Checked)
                {
                    owrOptions = "always";
                }
                else if (d.rbNewer.Checked)
                {
                    owrOptions = "newer";
                }
                else if (d.rbBigger.Checked)
                {
                    owrOptions = "bigger";
                }
                UlozData(true, d.tbSource.Text, d.tbDestination.Text, d.rbOverwrite.Checked, d.rbRename.Checked, d.rbAsk.Checked, d.tbPriority.Text, "Copy", d.tbTaskName.Text, owrOptions, "");

            }
        }

        private void oProgramuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm a = new AboutForm();
            a.ShowDialog(this);          
        }

        /// <summary>
        /// Runs the task list. Any pending cell edit is committed first, and a failure there, such
        /// as no current row, is ignored.
        /// </summary>
        private void spustitKopírováníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                gridItems.CurrentRow.EndEdit();
            }
            catch
            {
            }
            // Unregistered copies allow at most five rows: a sixth row stops the run, while
            // exactly five still pass.
            if (gridItems.DataRows.Count > 5 && registered == false)
            {
                MessageBox.Show("There is 5 items maximum in task list in not registered version.", "Not registered", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Unregistered copies may not hold FTP and MySQL tasks together. IndexOf(...) == 0
            // means the task type starts with that text.
            if (!registered)
            {
                int countRows = this.gridItems.DataRows.Count;
                bool b7 = false;
                bool mybackup = false;
                for (int r = 0; r < countRows; r++)
                {
                    if (gridItems.DataRows[r].Cells[colTASKTYPE.Index].Value.ToString().IndexOf("MySQL Backup") == 0)
                    {
                        mybackup = true;
                    }
                    if (gridItems.DataRows[r].Cells[colTASKTYPE.Index].Value.ToString().IndexOf("FTP Backup") == 0)
                    {
                        b7 = true;
                    }
                }
                if (b7)
                {
                    if (mybackup)
                    {
                        MessageBox.Show("You can't backup FTP and MySQL in not registred version in the same time.", "Not registered", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            if (this.gridItems.DataRows.Count == 0)
            {
                MessageBox.Show("You need set files for copy!", "Nothing to copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int active = 0;
            int row;
            // A task counts as active only when its ACTIVE cell text is "True". At least one
            // active task is required to start.
            for (row = 0; row < this.gridItems.DataRows.Count; row++)
            {
                if (gridItems.DataRows[row].Cells[colACTIVE.Index].Value.ToString() == "True")
                {
                    active++;
                }
            }
            if (active == 0)
            {
                MessageBox.Show("You need to set files to copy", "Nothing to copy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The main window stays hidden while ProgressForm runs modally and reappears even
            // after an error.
            Registry registry = new Registry();
            ProgressForm pForm = new ProgressForm();            
            this.Hide();            
            try
            {
                
                // DestinationSizeUpdate comes from the registry, or is 2000 when unset. A
                // non-numeric stored value makes int.Parse throw, which the catch reports before
                // the window is shown again.
                if (registry.GetValue("Settings", "DestinationSizeUpdate") != null)
                {
                    pForm.DestinationSizeUpdate = int.Parse(registry.GetValue("Settings", "DestinationSizeUpdate").ToString());
                }
                else
                {
                    pForm.DestinationSizeUpdate = 2000;
                }
                pForm.ShowDialog();                
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
            this.Show();
        }

        /// <summary>
        /// Loads every ITEMS row and builds the title from the product name and version.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            iTEMSTableAdapter.Fill(this.dataDataSet.ITEMS);
            this.Text = Application.ProductName + " " + Application.ProductVersion;
           
        }

        /// <summary>
        /// Applies the culture to the current thread and stores it under Language/Default. An
        /// unknown culture name makes CultureInfo throw, so the error is shown and nothing is
        /// stored. The restart notice appears in both cases, and the stored value is what the
        /// constructor applies at the next start.
        /// </summary>
        private void SetUICulture(string culture)
        {
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
                MyUtils.MyUtils.SetSettings("Language", "Default", culture);
            }
            catch
            {
                MessageBox.Show("Language '" + culture + "' isn't supported", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            MessageBox.Show("Language setting will be aplied after application restart.", "Language change", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void českyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetUICulture("cs");
        }

        private void anglickyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetUICulture("en");
        }

        /// <summary>
        /// Ends any binding edit in progress, saves all dataset changes, and then marks them
        /// accepted.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.iTEMSBindingSource.EndEdit();
            this.iTEMSTableAdapter.Update(this.dataDataSet);
            this.dataDataSet.AcceptChanges();
        }

        /// <summary>
        /// Saves pending dataset changes first, then creates a new ITEMS row from the arguments and
        /// saves only that row. The MySQL caller passes null for aOwrOptions and "" for aOptions.
        /// </summary>
        public void UlozData(bool aActive, string aSource, string aDest, bool aOverwrite, bool aRename, bool aQuery, string aPriority, string aTaskType, string aTaskName, string aOwrOptions, string aOptions)
        {
            iTEMSTableAdapter.Update(dataDataSet);                  
            System.Data.DataRow rPridej;
            rPridej = dataDataSet.ITEMS.NewRow();
            rPridej["ACTIVE"] = aActive;
            rPridej["SOURCE"] = aSource;
            rPridej["DESTINATION"] = aDest;            
            rPridej["OVERWRITE"] = aOverwrite;
            rPridej["RENAME"] = aRename;
            rPridej["QUERY"] = aQuery;            
            rPridej["PRIORITY"] = aPriority;
            rPridej["TASKTYPE"] = aTaskType;
            rPridej["TASKNAME"] = aTaskName;
            rPridej["OWROPTIONS"] = aOwrOptions;
            rPridej["OPTIONS"] = aOptions;
            dataDataSet.ITEMS.Rows.Add(rPridej);
            iTEMSTableAdapter.Update(rPridej);            
        }

        /// <summary>
        /// Deletes an ITEMS row by ID directly in data.mdb in the startup folder through Jet OLE
        /// DB, without going through the dataset. OLE DB binds the ? placeholder by position, so
        /// the parameter name is not used for matching.
        /// </summary>
        public void VymazData(string aID)
        {
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\data.mdb";
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                string sql = "DELETE FROM ITEMS WHERE ID = ?";
                using (OleDbCommand command = new OleDbCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("@ID", aID);
                    OleDbDataReader reader = command.ExecuteReader();
                    reader.Close();
                }
                connection.Close();
            }
        }


        /// <summary>
        /// Saves all pending dataset changes through the table adapter.
        /// </summary>
        public void UpdateData()
        {
            iTEMSTableAdapter.Update(dataDataSet);
        }
        /// <summary>
        /// Opens help.chm from the startup folder with the shell "open" verb. The last argument, 1,
        /// is the normal show command.
        /// </summary>
        private void nápovědaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string HelpFileName = "help.chm";
            HelpFileName = Application.StartupPath + "\\" + HelpFileName;
            ShellApi.ShellExecute(this.Handle, "open", HelpFileName, null, null, 1 );
        }

        /// <summary>
        /// Opens the about form on its second tab.
        /// </summary>
        private void registraceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm a = new AboutForm();
            a.tabControl1.SelectedIndex = 1;
            a.ShowDialog();
        }

        /// <summary>
        /// Sets the destination of all selected tasks to a folder chosen in the browser, which
        /// starts at DefaultDestination. The user must confirm first.
        /// </summary>
        private void changeDestinationInSelectedItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog b = new FolderBrowserDialog();
            b.SelectedPath = DefaultDestination;
            if (b.ShowDialog() == DialogResult.OK)
            {
                if (MessageBox.Show("Do you wish to change destination in selected items to " + b.SelectedPath + "?", "Change destination in selected items", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int r = 0; r < gridItems.SelectedRows.Count; r++)
                    {
                        // Group header rows in the selection are skipped, and each data row is
                        // found by ID and saved one at a time.
                        if (gridItems.SelectedRows[r].GetType().ToString() != "Xceed.Grid.GroupManagerRow")
                        {
                            int row = gridItems.DataRows.IndexOf((Xceed.Grid.DataRow)gridItems.SelectedRows[r]);
                            iTEMSBindingSource.Position = iTEMSBindingSource.Find("ID", gridItems.DataRows[row].Cells[colID.Index].Value.ToString());
                            System.Data.DataRow row2 = (this.iTEMSBindingSource.Current as DataRowView).Row;
                            row2.BeginEdit();
                            row2["DESTINATION"] = b.SelectedPath;
                            row2.EndEdit();
                            this.iTEMSTableAdapter.Update(this.dataDataSet);
                        }
                    }
                }
            }

        }

        private void programOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsForm s = new SettingsForm();
            s.ShowDialog(this);
        }

        /// <summary>
        /// Adds a MySQL backup task. SOURCE is stored as "Host - Database - User - Pass", joined
        /// with " - ". The password is passed through MyUtils.Protect, or stored as the marker
        /// "pass-empty" when left blank.
        /// </summary>
        private void addMySQLDatabaseBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DatabaseBackupForm d = new DatabaseBackupForm();
            d.tbPriority.Text = DefaultPriority;
            d.tbDestination.Text = DefaultDestination;
            if (d.ShowDialog() == DialogResult.OK)
            {
                string Host = d.tbHost.Text;
                string Database = d.tbDatabaseName.Text;
                string User = d.tbUserName.Text;
                string Pass = "";
                if (d.tbPassword.Text != "")
                {
                    Pass = MyUtils.MyUtils.Protect(d.tbPassword.Text);
                }
                else
                {
                    Pass = "pass-empty";
                }
                // MySQL tasks have no overwrite or rename flags and no overwrite option.
                UlozData(true, Host + " - " + Database + " - " + User + " - " + Pass, d.tbDestination.Text, false, false, false, d.tbPriority.Text, "MySQL Backup", d.tbTaskName.Text, null, "");
               
            }
        }

        /// <summary>
        /// Adds an FTP backup task. SOURCE is stored as "Host * User * Password * Folder * Port",
        /// the same layout ActualizeDatabase gives older FTP rows. An empty password is stored as
        /// "pass-empty", otherwise as the protected text.
        /// </summary>
        private void addFTPDownloadTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FTPForm f1 = new FTPForm();
            f1.tbPriority.Text = DefaultPriority;
            f1.tbDestination.Text = DefaultDestination;
            if (f1.ShowDialog() == DialogResult.OK)
            {
                string Host = f1.tbHost.Text;
                string User;
                string Password;
                string Folder = f1.tbFolder.Text;
                User = f1.tbUser.Text;
                if (f1.tbPass.Text != "")
                {
                    Password = MyUtils.MyUtils.Protect(f1.tbPass.Text);
                }
                else
                {
                    Password = "pass-empty";
                }
                string Port = f1.tbPort.Text;
                string owrOptions = "always";
                if (f1.rbAlways.Checked)
                {
                    owrOptions = "always";
                }
                else if (f1.rbNewer.Checked)
                {
                    owrOptions = "newer";
                }
                else if (f1.rbBigger.Checked)
                {
                    owrOptions = "bigger";
                }
                UlozData(true, Host + " * " + User + " * " + Password + " * " + Folder + " * " + Port,  f1.tbDestination.Text, f1.rbOverwrite.Checked, f1.rbRename.Checked, f1.rbQuery.Checked, f1.tbPriority.Text, "FTP Backup", f1.tbTaskName.Text, owrOptions, "");
            }
        }

        /// <summary>
        /// Nothing happens here, because saving is done in FormClosing.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Leaving the grid commits the current row's edit, so the value reaches the cell handlers
        /// before focus moves on.
        /// </summary>
        private void gridItems_Leave(object sender, EventArgs e)
        {
            gridItems.CurrentRow.EndEdit();  
        }

    }
}
