/*
 * Runs the backup tasks: when the window is shown, it loads the ITEMS rows, keeps the active ones,
 * sorts them by priority and then ID, and hands them to a background thread. The worker dispatches
 * each task on TASKTYPE and reaches controls only through OnUi, which blocks until the UI thread
 * has run the action, so log lines keep their order. The UI sets the volatile cancel flag, and the
 * worker reads it between files and between tasks. The copy, FTP and ZIP paths all share Target to
 * settle clashes with files that already exist. A timer shows the size of the current task's
 * destination until Finish stops it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;
using VallaVan.dataDataSetTableAdapters;

namespace VallaVan
{
    /// <summary>
    /// The backup run: takes the active tasks of data.mdb by priority and runs them off the UI
    /// thread, showing the current task and file, the finished tasks, the size of the task's
    /// destination and a log of every file.
    /// </summary>
    public partial class ProgressForm : Form
    {
        /// <summary>
        /// When this is not null, Finish closes the window by itself.
        /// </summary>
        public string[] CmdArgs;
        /// <summary>
        /// Timer interval in milliseconds; it is read in ProgressForm_Shown, so it must be set
        /// before the form is shown.
        /// </summary>
        public int DestinationSizeUpdate = 2000;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lTask;
        public System.Windows.Forms.Label lTaskType;
        public System.Windows.Forms.Label lFile;
        public System.Windows.Forms.Label lDestinationSize;
        public System.Windows.Forms.ProgressBar progressBar1;
        public System.Windows.Forms.ListBox lbLog;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Timer timer1;

        private dataDataSet dataDataSet = new dataDataSet();
        /// <summary>
        /// Written on the UI thread and read by the worker thread, hence volatile.
        /// </summary>
        private volatile bool cancel;
        /// <summary>
        /// Set only by Finish; until then closing the window is turned into a cancel request.
        /// </summary>
        private bool finished;
        /// <summary>
        /// Written on the UI thread for each task; an empty value blanks the size display.
        /// </summary>
        private string destination = "";

        public ProgressForm()
        {
            InitializeComponent();
        }

        private void ProgressForm_Shown(object sender, EventArgs e)
        {
            new ITEMSTableAdapter().Fill(dataDataSet.ITEMS);
            // Inactive rows are never run and are not counted in the progress bar.
            List<System.Data.DataRow> tasks = new List<System.Data.DataRow>(dataDataSet.ITEMS.Select("ACTIVE = true"));
            // Example: rows (priority 5, ID 7), (blank, ID 2) and (5, ID 3) run in the order ID 3,
            // ID 7, ID 2, because a blank priority sorts last.
            tasks.Sort((a, b) => Priority(a) != Priority(b) ? Priority(a).CompareTo(Priority(b)) : ((int)a["ID"]).CompareTo((int)b["ID"]));
            progressBar1.Maximum = tasks.Count;
            timer1.Interval = DestinationSizeUpdate;
            timer1.Start();
            // A background thread does not keep the process alive when the application exits.
            new Thread(() => Run(tasks)) { IsBackground = true }.Start();
        }

        private static int Priority(System.Data.DataRow task)
        {
            int priority;
            // An empty or non-numeric PRIORITY yields int.MaxValue, which puts the task after
            // every numbered one.
            return int.TryParse(task["PRIORITY"].ToString(), out priority) ? priority : int.MaxValue;
        }

        private void Run(List<System.Data.DataRow> tasks)
        {
            foreach (System.Data.DataRow task in tasks)
            {
                if (cancel)
                {
                    break;
                }
                // An empty TASKNAME falls back to SOURCE for display.
                string name = task["TASKNAME"].ToString() != "" ? task["TASKNAME"].ToString() : task["SOURCE"].ToString();
                string type = task["TASKTYPE"].ToString();
                OnUi(() =>
                {
                    lTask.Text = name;
                    lTaskType.Text = type;
                    // FTP Upload and Delete have no local destination to measure, so the size
                    // display is cleared for them.
                    destination = type == "FTP Upload" || type == "Delete" ? "" : task["DESTINATION"].ToString();
                });
                Log("Task " + name + " (" + type + ") started.");
                // An exception ends only this task; it is logged and the next task starts.
                try
                {
                    switch (type)
                    {
                        case "Copy":
                            CopyTask(task);
                            break;
                        case "Delete":
                            DeleteTask(task);
                            break;
                        case "MySQL Backup":
                            MySqlTask(task);
                            break;
                        case "FTP Backup":
                            FtpDownloadTask(task);
                            break;
                        case "FTP Upload":
                            FtpUploadTask(task);
                            break;
                        case "ZIP Compression":
                            ZipTask(task);
                            break;
                        default:
                            // Unknown types are logged and still advance the progress bar.
                            Log("Task type " + type + " is not run.");
                            break;
                    }
                }
                catch (Exception x)
                {
                    Log("Task " + name + " failed: " + x.Message);
                }
                // The bar advances once per task, whether the task succeeded, failed or was
                // skipped.
                OnUi(() => progressBar1.Value++);
            }
            // Finish runs once after the loop, whether or not the run was cancelled.
            OnUi(Finish);
        }

        private void Finish()
        {
            finished = true;
            timer1.Stop();
            // The timer has been stopped, so this call refreshes the final destination size one
            // last time.
            timer1_Tick(this, EventArgs.Empty);
            lFile.Text = cancel ? "Cancelled." : "Finished.";
            Log(lFile.Text);
            btnCancel.Text = "Close";
            btnCancel.Enabled = true;
            if (CmdArgs != null)
            {
                Close();
            }
        }

        /// <summary>Runs the action on the UI thread and waits for it.</summary>
        private void OnUi(MethodInvoker action)
        {
            // Invoke blocks the worker until the UI thread has run the action.
            Invoke(action);
        }

        private void Log(string text)
        {
            // Selecting the added line scrolls the list to the newest entry.
            OnUi(() => lbLog.SelectedIndex = lbLog.Items.Add(text));
        }

        private bool Ask(string question)
        {
            DialogResult answer = DialogResult.No;
            // The worker waits while the message box is open; the answer is captured through the
            // closure.
            OnUi(() => answer = MessageBox.Show(this, question, "Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question));
            return answer == DialogResult.Yes;
        }

        /// <summary>
        /// The path to write a file to when target may already be there, or null to skip it:
        /// OWROPTIONS first (always, newer, bigger; times in whole seconds), then RENAME gives
        /// the first free "name (n).ext", QUERY asks, and otherwise the target is replaced.
        /// </summary>
        private string Target(System.Data.DataRow task, string target, Func<string, bool> exists, DateTime sourceTime, long sourceSize, DateTime targetTime, long targetSize)
        {
            // A missing target is written as it is, so the times and sizes are not checked at all.
            if (!exists(target))
            {
                return target;
            }
            string options = task["OWROPTIONS"].ToString();
            // The times are compared in whole seconds; example: a source at 10:00:00.9 and a
            // target at 10:00:00.1 fall in the same second, so the file is skipped.
            if (options == "newer" && sourceTime.Ticks / TimeSpan.TicksPerSecond <= targetTime.Ticks / TimeSpan.TicksPerSecond)
            {
                return null;
            }
            // With equal sizes the file is skipped as well.
            if (options == "bigger" && sourceSize <= targetSize)
            {
                return null;
            }
            // Equals with a boxed true treats DBNull or false as no renaming.
            if (Equals(task["RENAME"], true))
            {
                int slash = Math.Max(target.LastIndexOf('/'), target.LastIndexOf('\\'));
                // A dot before the last slash is ignored; example: "D:\b.d\file" becomes
                // "D:\b.d\file (1)", while "D:\b\r.txt" becomes "D:\b\r (1).txt".
                int dot = target.LastIndexOf('.') > slash ? target.LastIndexOf('.') : target.Length;
                // The loop has no upper bound and ends at the first free name.
                for (int n = 1; ; n++)
                {
                    string renamed = target.Substring(0, dot) + " (" + n + ")" + target.Substring(dot);
                    if (!exists(renamed))
                    {
                        return renamed;
                    }
                }
            }
            // This question is only reached when RENAME is off.
            if (Equals(task["QUERY"], true) && !Ask("File " + target + " already exists. Do you want to overwrite it?"))
            {
                return null;
            }
            return target;
        }

        private void CopyTask(System.Data.DataRow task)
        {
            string source = task["SOURCE"].ToString();
            // Example: source "C:\Data\" is trimmed to "C:\Data" and lands as DESTINATION\Data.
            string target = Path.Combine(task["DESTINATION"].ToString(), Path.GetFileName(source.TrimEnd('\\', '/')));
            if (Directory.Exists(source))
            {
                CopyFolder(task, source, target);
            }
            else if (File.Exists(source))
            {
                CopyFile(task, source, target);
            }
            else
            {
                throw new FileNotFoundException("Source " + source + " was not found.");
            }
        }

        private void CopyFolder(System.Data.DataRow task, string source, string target)
        {
            if (cancel)
            {
                return;
            }
            // Files are copied before subfolders, and cancel is checked for each folder and each
            // file.
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                CopyFile(task, file, Path.Combine(target, Path.GetFileName(file)));
            }
            foreach (string folder in Directory.GetDirectories(source))
            {
                CopyFolder(task, folder, Path.Combine(target, Path.GetFileName(folder)));
            }
        }

        private void CopyFile(System.Data.DataRow task, string source, string target)
        {
            if (cancel)
            {
                return;
            }
            OnUi(() => lFile.Text = source);
            try
            {
                // A single-file task may point at a destination folder that does not exist yet.
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                FileInfo from = new FileInfo(source);
                FileInfo to = new FileInfo(target);
                string path = Target(task, target, File.Exists, from.LastWriteTimeUtc, from.Length, to.Exists ? to.LastWriteTimeUtc : DateTime.MinValue, to.Exists ? to.Length : 0);
                if (path == null)
                {
                    Log("Skipped " + source);
                    return;
                }
                // Overwrite is allowed because Target has already decided to write this path.
                File.Copy(source, path, true);
                // Keeping the source time lets a later "newer" check compare the two files
                // correctly.
                File.SetLastWriteTimeUtc(path, from.LastWriteTimeUtc);
                Log("Copied " + source + " to " + path);
            }
            catch (Exception x)
            {
                Log("Failed " + source + ": " + x.Message);
            }
        }

        private void DeleteTask(System.Data.DataRow task)
        {
            string source = task["SOURCE"].ToString();
            if (!File.Exists(source) && !Directory.Exists(source))
            {
                throw new FileNotFoundException("Source " + source + " was not found.");
            }
            // When QUERY is set, the user is asked once for the whole source.
            if (Equals(task["QUERY"], true) && !Ask("Do you really want to delete " + source + "?"))
            {
                Log("Skipped " + source);
                return;
            }
            if (Directory.Exists(source))
            {
                // Deletes the folder with all of its contents.
                Directory.Delete(source, true);
            }
            else
            {
                File.Delete(source);
            }
            Log("Deleted " + source);
        }

        /// <summary>Writes the whole database as an SQL script destination/database_yyyyMMdd_HHmmss.sql.</summary>
        private void MySqlTask(System.Data.DataRow task)
        {
            // SOURCE is split on " - " into server, database, user and password; with fewer than
            // four parts the indexing throws.
            string[] source = task["SOURCE"].ToString().Split(new string[] { " - " }, StringSplitOptions.None);
            MySqlConnectionStringBuilder connection = new MySqlConnectionStringBuilder();
            connection.Server = source[0];
            connection.Database = source[1];
            connection.UserID = source[2];
            string password = MyUtils.MyUtils.Unprotect(source[3]);
            // A stored password of "pass-empty" becomes an empty password.
            connection.Password = password == "pass-empty" ? "" : password;
            // A local timestamp in the file name gives each run a new file, down to the second.
            string file = Path.Combine(task["DESTINATION"].ToString(), source[1] + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".sql");
            OnUi(() => lFile.Text = file);
            Directory.CreateDirectory(task["DESTINATION"].ToString());
            using (MySqlConnection conn = new MySqlConnection(connection.ConnectionString))
            using (MySqlCommand command = new MySqlCommand())
            using (MySqlBackup backup = new MySqlBackup(command))
            {
                command.Connection = conn;
                // The connection must be open before ExportToFile reads from it.
                conn.Open();
                backup.ExportToFile(file);
            }
            Log("Saved database " + source[1] + " to " + file);
        }

        /// <summary>
        /// Returns a file's length, the total length of all files below a folder, or 0 when the
        /// path does not exist.
        /// </summary>
        private static long FolderSize(string path)
        {
            if (File.Exists(path))
            {
                return new FileInfo(path).Length;
            }
            long size = 0;
            if (Directory.Exists(path))
            {
                foreach (string file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                {
                    size += new FileInfo(file).Length;
                }
            }
            return size;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Runs on the UI thread and scans the whole tree on each tick; example: 1536 bytes
                // shows as "1.5 KB". Only an IOException is ignored, which leaves the previous
                // text in place.
                lDestinationSize.Text = destination == "" ? "" : (FolderSize(destination) / 1024.0).ToString("N1") + " KB in " + destination;
            }
            catch (IOException)
            {
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // After Finish the same button closes the window.
            if (finished)
            {
                Close();
                return;
            }
            cancel = true;
            btnCancel.Enabled = false;
            // The worker sees the flag before its next file, so the file in progress completes.
            Log("Cancelling after the current file...");
        }

        private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing early only requests cancellation; the window stays open until Finish has
            // run.
            if (!finished)
            {
                cancel = true;
                e.Cancel = true;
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
        /// The timer is added to components, so Dispose also disposes it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lTask = new System.Windows.Forms.Label();
            this.lTaskType = new System.Windows.Forms.Label();
            this.lFile = new System.Windows.Forms.Label();
            this.lDestinationSize = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbLog = new System.Windows.Forms.ListBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::VallaVan.Properties.Resources.progressdialog_image;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(72, 12);
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.Text = "Task:";
            // 
            // lTask
            // 
            this.lTask.AutoEllipsis = true;
            this.lTask.Location = new System.Drawing.Point(148, 12);
            this.lTask.Name = "lTask";
            this.lTask.Size = new System.Drawing.Size(380, 16);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(72, 32);
            this.label2.Size = new System.Drawing.Size(70, 16);
            this.label2.Text = "Type:";
            // 
            // lTaskType
            // 
            this.lTaskType.Location = new System.Drawing.Point(148, 32);
            this.lTaskType.Name = "lTaskType";
            this.lTaskType.Size = new System.Drawing.Size(380, 16);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(72, 52);
            this.label3.Size = new System.Drawing.Size(70, 16);
            this.label3.Text = "File:";
            // 
            // lFile
            // 
            this.lFile.AutoEllipsis = true;
            this.lFile.Location = new System.Drawing.Point(148, 52);
            this.lFile.Name = "lFile";
            this.lFile.Size = new System.Drawing.Size(380, 16);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(72, 72);
            this.label4.Size = new System.Drawing.Size(70, 16);
            this.label4.Text = "Destination:";
            // 
            // lDestinationSize
            // 
            this.lDestinationSize.AutoEllipsis = true;
            this.lDestinationSize.Location = new System.Drawing.Point(148, 72);
            this.lDestinationSize.Name = "lDestinationSize";
            this.lDestinationSize.Size = new System.Drawing.Size(380, 16);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 96);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(516, 20);
            // 
            // lbLog
            // 
            this.lbLog.HorizontalScrollbar = true;
            this.lbLog.Location = new System.Drawing.Point(12, 124);
            this.lbLog.Name = "lbLog";
            this.lbLog.Size = new System.Drawing.Size(516, 186);
            this.lbLog.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(453, 318);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ProgressForm
            // 
            this.ClientSize = new System.Drawing.Size(540, 350);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lTask);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lTaskType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lFile);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lDestinationSize);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbLog);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backup process";
            this.Shown += new System.EventHandler(this.ProgressForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressForm_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
