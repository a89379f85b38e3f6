/*
 * Runs the main form's menu handlers in xUnit tests through the Ui helper and answers each dialog
 * from a queue that is filled before the handler is called. Each answer receives the dialog, may
 * fill in its controls, and returns its dialog result. Fields turns a dialog into one
 * pipe-separated string, Rows reads the stored ITEMS table as pipe-joined rows, and ClearRows
 * decrypts stored passwords so they can be compared with the plain text that was typed in. The
 * change tests store tasks with UlozData and then open each task's change dialog by
 * double-clicking its grid row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace VallaVan.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// These flags reach non-public instance members: the grid's OnCellDoubleClick and the
        /// owner field of the folder browser's form.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// These are menu item names; Call appends the rest of the handler name to them.
        /// </summary>
        private const string AddFile = "přidatPoložky", Options = "programOptions";

        private static void Call(Form1 form, string handler)
        {
            // For example, "addDeleteTask" becomes the handler
            // "addDeleteTaskToolStripMenuItem_Click".
            Ui.Click(form, handler + "ToolStripMenuItem_Click");
        }

        private static void Answer<T>(Ui ui, Action<T> fill, DialogResult result = DialogResult.OK) where T : Form
        {
            // The answer casts the dialog to T, so if a dialog of another type arrives at this
            // point in the queue, the cast throws.
            ui.Answers.Enqueue(f => { fill((T)f); return result; });
        }

        private static string[] Rows()
        {
            return Ui.Data("SELECT * FROM ITEMS ORDER BY ID").ToArray();
        }

        /// <summary>The rows with each stored password decrypted.</summary>
        private static string[] ClearRows()
        {
            // Every run of 20 or more base64 characters, with optional padding, is taken as an
            // encrypted value and replaced by its plain text. Paths such as "/tmp/b.zip" are too
            // short to match.
            return Rows().Select(r => Regex.Replace(r, "[A-Za-z0-9+/]{20,}=*", m => MyUtils.MyUtils.Unprotect(m.Value))).ToArray();
        }

        private static DataGridViewRow GridRow(Form1 form, int id)
        {
            foreach (DataGridViewRow r in Ui.View(form).Rows)
                if (r.Tag is Xceed.Grid.DataRow && ((Xceed.Grid.DataRow)r.Tag).Cells[0].Value.Equals(id))
                    return r;
            return null;
        }

        /// <summary>Double-clicks each task in turn, which opens its change dialog.</summary>
        private static void ChangeEach(Form1 form, int count)
        {
            for (int id = 1; id <= count; id++)
            {
                Ui.View(form).CurrentCell = GridRow(form, id).Cells[2];
                // OnCellDoubleClick is protected, so it is called through reflection. The grid
                // passes the double-click on to the handler that the form attached to the template
                // cell.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", Hidden).Invoke(Ui.View(form), new object[] { new DataGridViewCellEventArgs(2, GridRow(form, id).Index) });
            }
        }

        /// <summary>The title, then each box's text and each choice's state, in designer order.</summary>
        private static string Fields(Control c)
        {
            string s = c is Form ? c.Text : "";
            // Containers such as panels and group boxes are searched recursively. Labels and
            // buttons add nothing, so a delete dialog with two empty boxes, a "55" box and a
            // cleared check box gives "Add delete task|||55|False".
            foreach (Control x in c.Controls)
                s += x is TextBox || x is ComboBox ? "|" + x.Text : x is RadioButton ? "|" + ((RadioButton)x).Checked : x is CheckBox ? "|" + ((CheckBox)x).Checked : Fields(x);
            return s;
        }

        /// <summary>
        /// Queues count answers that each record the dialog and return result. The returned list
        /// fills up as the dialogs appear.
        /// </summary>
        private static List<string> Record(Ui ui, int count, DialogResult result = DialogResult.OK)
        {
            List<string> shown = new List<string>();
            for (int i = 0; i < count; i++)
                Answer<Form>(ui, d => shown.Add(Fields(d)), result);
            return shown;
        }

        /// <summary>Runs an add handler on an empty list, filling and confirming its dialog; returns the dialog's fields as it opened.</summary>
        private static string Add<T>(Ui ui, string handler, Action<T> fill) where T : Form
        {
            Form1 form = ui.Start();
            string shown = null;
            Answer<T>(ui, d => { shown = Fields(d); fill(d); });
            Call(form, handler);
            return shown;
        }

        [Fact]
        public void AddFileCopyTask()
        {
            Ui.Run(ui =>
            {
                // The expected string shows the defaults used when no settings are stored:
                // destination C:\MyBackup and priority 55.
                Assert.Equal("Add file copy task||C:\\MyBackup||55|True|False|False|True|False|False", Add<FileAddDialog>(ui, AddFile, d =>
                {
                    d.tbSource.Text = "/tmp/a.txt"; d.tbDestination.Text = "/tmp/out"; d.tbTaskName.Text = "file"; d.tbPriority.Text = "7";
                    d.rbRename.Checked = true; d.rbNewer.Checked = true;
                }));
                // The columns are
                // ID|ACTIVE|SOURCE|DESTINATION|OVERWRITE|RENAME|QUERY|PRIORITY|TASKNAME|TASKTYPE|OWROPTIONS|OPTIONS.
                // rbRename sets RENAME to True and rbNewer stores "newer" in OWROPTIONS.
                Assert.Equal(new[] { "1|True|/tmp/a.txt|/tmp/out|False|True|False|7|file|Copy|newer|" }, Rows());
            });
        }

        [Fact]
        public void AddFolderCopyTask()
        {
            Ui.Run(ui =>
            {
                Assert.StartsWith("Add folder copy task|", Add<FolderAddDialog>(ui, "přidatSložku", d =>
                {
                    d.tbSource.Text = "/tmp/dir"; d.tbTaskName.Text = "folder"; d.rbAsk.Checked = true; d.rbBigger.Checked = true;
                }));
                // Because the destination was not edited, the default is stored, and rbAsk is
                // stored as QUERY True.
                Assert.Equal(new[] { "1|True|/tmp/dir|C:\\MyBackup|False|False|True|55|folder|Copy|bigger|" }, Rows());
            });
        }

        [Fact]
        public void AddMySqlBackupWithEmptyPassword()
        {
            Ui.Run(ui =>
            {
                Assert.Equal("Add MySQL database backup|||||C:\\MyBackup||55", Add<DatabaseBackupForm>(ui, "addMySQLDatabaseBackup", d =>
                {
                    d.tbHost.Text = "localhost"; d.tbDatabaseName.Text = "shop"; d.tbUserName.Text = "root"; d.tbTaskName.Text = "db";
                }));
                // The source joins host, database, user and password with " - ", and an empty
                // password is stored as "pass-empty".
                Assert.Equal(new[] { "1|True|localhost - shop - root - pass-empty|C:\\MyBackup|False|False|False|55|db|MySQL Backup||" }, Rows());
            });
        }

        [Fact]
        public void AddFtpDownloadTask()
        {
            Ui.Run(ui =>
            {
                string label = null;
                Assert.Equal("Add FTP download task||21||||C:\\MyBackup||55|True|False|False|True|False|False", Add<FTPForm>(ui, "addFTPDownloadTask", d =>
                {
                    label = d.lDestSource.Text;
                    d.tbHost.Text = "ftp.example.com"; d.tbPort.Text = "2121"; d.tbUser.Text = "u"; d.tbPass.Text = "p"; d.tbFolder.Text = "/pub";
                    d.tbDestination.Text = "/tmp/ftp"; d.tbTaskName.Text = "down"; d.tbPriority.Text = "9"; d.rbQuery.Checked = true; d.rbBigger.Checked = true;
                }));
                Assert.Equal("Destination", label);
                // The FTP source is "host * user * password * folder * port". Only after
                // decryption does it show " p ", and the next assert checks that the raw row does
                // not.
                Assert.Equal(new[] { "1|True|ftp.example.com * u * p * /pub * 2121|/tmp/ftp|False|False|True|9|down|FTP Backup|bigger|" }, ClearRows());
                Assert.DoesNotContain(" p ", Rows()[0]);
            });
        }

        [Fact]
        public void AddFtpUploadTask()
        {
            Ui.Run(ui =>
            {
                string label = null;
                Assert.StartsWith("Add FTP Upload task|", Add<FTPForm>(ui, "addFTPUploadTask", d =>
                {
                    label = d.lDestSource.Text;
                    d.tbHost.Text = "host"; d.tbUser.Text = "u"; d.tbFolder.Text = "/in"; d.tbDestination.Text = "/tmp/up"; d.tbTaskName.Text = "up"; d.rbNewer.Checked = true;
                }));
                Assert.Equal("Source", label);
                // For an upload the local folder is stored as SOURCE and the FTP description as
                // DESTINATION, and the port defaults to 21.
                Assert.Equal(new[] { "1|True|/tmp/up|host * u * pass-empty * /in * 21|True|False|False|55|up|FTP Upload|newer|" }, Rows());
            });
        }

        [Fact]
        public void AddZipTask()
        {
            Ui.Run(ui =>
            {
                string initialDir = null;
                Assert.Equal("Add ZIP compression task||||55||False|0|MB|default|normal|Deflated||No encryption|128|True|False|False|True|False|False|True|False|False", Add<ZipCompressForm>(ui, "addZIPCompressionTask", d =>
                {
                    initialDir = d.InitialDir;
                    d.SourceFolder.Text = "/tmp/src"; d.DestinationZIP.Text = "/tmp/b.zip"; d.Taskname.Text = "zip"; d.Priority.Text = "3"; d.Comment.Text = "nightly";
                    d.AllowSpanning.Checked = true; d.SplitSize.Text = "2000"; d.SplitUnit.SelectedItem = "KB";
                    d.CompressionLevel.SelectedItem = "maximum"; d.CompressionMethod.SelectedItem = "BZip2";
                    d.EncryptionPassword.Text = "pw"; d.EncryptionMethod.SelectedItem = "AES"; d.EncryptionStrength.SelectedItem = "256";
                    d.rbAsk.Checked = true; d.rbNewer.Checked = true; d.rbConfirmDelete.Checked = true;
                }));
                Assert.Equal("C:\\MyBackup", initialDir);
                // OPTIONS joins the ZIP settings with " * ": spanning, split size, unit, default,
                // comment, level, method, password, encryption method, strength, and delete mode.
                // Only the password "pw" is stored encrypted.
                Assert.Equal(new[] { "1|True|/tmp/src|/tmp/b.zip|False|False|True|3|zip|ZIP Compression|newer|spanning * 2000 * KB * default * nightly * maximum * BZip2 * pw * AES * 256 * confirm" }, ClearRows());
                Assert.DoesNotContain(" pw ", Rows()[0]);
            });
        }

        [Fact]
        public void AddDeleteTask()
        {
            Ui.Run(ui =>
            {
                Assert.Equal("Add delete task|||55|False", Add<DeleteForm>(ui, "addDeleteTask", d =>
                {
                    d.tbSource.Text = "/tmp/old"; d.tbTaskname.Text = "del"; d.cbConfDel.Checked = true;
                }));
                // A delete task has an empty destination, and the confirm-delete box is stored as
                // QUERY True.
                Assert.Equal(new[] { "1|True|/tmp/old||False|False|True|55|del|Delete||" }, Rows());
            });
        }

        [Fact]
        public void CancelStoresNothing()
        {
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                foreach (string handler in new[] { AddFile, "přidatSložku", "addMySQLDatabaseBackup",
                    "addFTPDownloadTask", "addFTPUploadTask", "addZIPCompressionTask", "addDeleteTask" })
                {
                    // Each answer clicks the dialog's own Cancel button and returns Cancel, and
                    // the empty table afterwards shows that nothing was saved.
                    Answer<Form>(ui, d => d.CancelButton.PerformClick(), DialogResult.Cancel);
                    Call(form, handler);
                }
                Assert.Equal(8, ui.Seen.Count);
                Assert.Empty(Rows());
            });
        }

        [Fact]
        public void ChangeCopyTasksShowsThemAndSavesEdits()
        {
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "vv-folder")).FullName;
                // The arguments of UlozData follow the column order except that the task type
                // comes before the task name. Here "4", "Copy", "file" are stored as PRIORITY 4,
                // TASKNAME file and TASKTYPE Copy.
                form.UlozData(true, "/tmp/none.txt", "/tmp/d1", false, true, false, "4", "Copy", "file", "newer", "");
                form.UlozData(true, dir, "/tmp/d2", false, false, true, "6", "Copy", "folder", "bigger", "");
                string[] before = Rows();
                List<string> shown = Record(ui, 2);
                ChangeEach(form, 2);
                Assert.Equal(new[] { "Add file copy task|/tmp/none.txt|/tmp/d1|file|4|False|True|False|False|True|False",
                    "Add folder copy task|" + dir + "|/tmp/d2|folder|6|False|False|True|False|False|True" }, shown);
                // Confirming both dialogs without changes must leave the stored rows exactly as
                // they were.
                Assert.Equal(before, Rows());
                Answer<FileAddDialog>(ui, d => { d.tbTaskName.Text = "renamed"; d.rbOverwrite.Checked = true; d.rbAlways.Checked = true; });
                ChangeEach(form, 1);
                // rbOverwrite sets OVERWRITE to True and RENAME to False, and rbAlways stores
                // "always" in OWROPTIONS.
                Assert.Equal("1|True|/tmp/none.txt|/tmp/d1|True|False|False|4|renamed|Copy|always|", Rows()[0]);
            });
        }

        [Fact]
        public void ChangeFtpMySqlAndDeleteTasksKeepsThem()
        {
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                form.UlozData(true, "h1 * u1 * p1 * /r1 * 2121", "/tmp/l1", false, true, false, "1", "FTP Backup", "down", "newer", "");
                form.UlozData(true, "/tmp/l2", "h2 * u2 * pass-empty * /r2 * 21", false, false, true, "2", "FTP Upload", "up", "bigger", "");
                form.UlozData(true, "db.host - shop - root - secret", "/tmp/sql", false, false, false, "3", "MySQL Backup", "db", null, "");
                form.UlozData(true, "/tmp/old", null, false, false, true, "4", "Delete", "del", null, "");
                string[] before = Rows();
                List<string> shown = Record(ui, 4);
                ChangeEach(form, 4);
                Assert.Equal(new[] { "Add FTP download task|h1|2121|u1|p1|/r1|/tmp/l1|down|1|False|True|False|False|True|False",
                    "Add FTP Upload task|h2|21|u2|pass-empty|/r2|/tmp/l2|up|2|False|False|True|False|False|True",
                    "Add MySQL database backup|db.host|shop|root|secret|/tmp/sql|db|3", "Add delete task|/tmp/old|del|4|True" }, shown);
                // UlozData stores passwords as given, while confirming a change dialog writes them
                // encrypted. Decrypted, the rows must equal the rows first stored, and the next
                // assert checks that the raw text is gone.
                Assert.Equal(before, ClearRows());
                Assert.DoesNotContain(Rows(), r => r.Contains(" p1 ") || r.Contains("secret"));
            });
        }

        [Fact]
        public void ChangeZipTaskKeepsItsOptions()
        {
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                form.UlozData(true, "/tmp/src", "/tmp/b.zip", false, true, false, "8", "ZIP Compression", "zip", "bigger", "spanning * 700 * KB * default * weekly run * maximum * BZip2 * secret * AES * 256 * delete");
                form.UlozData(true, "/tmp/src2", "/tmp/c.zip", true, false, false, "9", "ZIP Compression", "", "newer", "no-spanning * 0 * MB * default *  * none * Stored * empty-password * Compatible * 128 * confirm");
                string[] before = Rows();
                List<string> shown = Record(ui, 2);
                ChangeEach(form, 2);
                Assert.Equal(new[] { "Add ZIP compression task|/tmp/src|/tmp/b.zip|zip|8|weekly run|True|700|KB|default|maximum|BZip2|secret|AES|256|False|True|False|False|False|True|False|True|False",
                    "Add ZIP compression task|/tmp/src2|/tmp/c.zip||9||False|0|MB|default|none|Stored|empty-password|Compatible|128|True|False|False|False|True|False|False|False|True" }, shown);
                Assert.Equal(before, ClearRows());
                Assert.DoesNotContain("secret", Rows()[0]);
            });
        }

        [Fact]
        public void ChangeDestinationInSelectedItems()
        {
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                for (int i = 1; i <= 3; i++)
                    form.UlozData(true, "/tmp/s" + i, "/tmp/old", true, false, false, "5", "Copy", "", "always", "");
                // Only rows 1 and 3 are selected, so after the change the middle row keeps
                // /tmp/old.
                Ui.View(form).ClearSelection();
                GridRow(form, 1).Selected = true;
                GridRow(form, 3).Selected = true;
                // The dialog passed in is a form that holds the FolderBrowserDialog in its private
                // owner field, and the path is set there. Ui.Yes then answers the confirmation
                // that follows.
                Answer<Form>(ui, f => ((FolderBrowserDialog)f.GetType().GetField("owner", Hidden).GetValue(f)).SelectedPath = "/tmp/new");
                ui.Answers.Enqueue(Ui.Yes);
                Call(form, "changeDestinationInSelectedItems");
                Assert.Equal("Do you wish to change destination in selected items to /tmp/new?", ui.Seen[2]);
                // After splitting a row on '|', index 3 is the DESTINATION column.
                Assert.Equal(new[] { "/tmp/new", "/tmp/old", "/tmp/new" }, Array.ConvertAll(Rows(), r => r.Split('|')[3]));
            });
        }

        [Fact]
        public void ProgramOptionsAreSavedAndSeedTheAddDialogsAtTheNextStart()
        {
            // The saved settings are removed both before and after the test, so that the dialog
            // opens with C:\MyBackup, 55 and 2000 and other tests do not inherit the values.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\VallaVan\\Settings", false);
            try
            {
                Ui.Run(ui =>
                {
                    Assert.Equal("Program options|C:\\MyBackup|55|2000", Add<SettingsForm>(ui, Options, d =>
                    {
                        d.tbDefaultDestination.Text = "/tmp/backups"; d.tbDefaultPriority.Text = "12"; d.tbDestinationSizeUpdate.Text = "500";
                        // Accept is clicked inside the answer so that the dialog's own save code
                        // runs, and the answer still returns OK.
                        d.AcceptButton.PerformClick();
                    }));
                    // A second form reads the saved settings when it starts. Its two dialogs are
                    // recorded and cancelled, showing the new values as the defaults.
                    Form1 next = ui.Start();
                    List<string> shown = Record(ui, 2, DialogResult.Cancel);
                    Call(next, Options);
                    Call(next, AddFile);
                    Assert.Equal(new[] { "Program options|/tmp/backups|12|500", "Add file copy task||/tmp/backups||12|True|False|False|True|False|False" }, shown);
                });
            }
            finally
            {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\VallaVan\\Settings", false);
            }
        }
    }
}
