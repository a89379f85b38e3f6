/*
 * Drives the main window through its menu handlers and checks the grid, the SQLite file data.mdb,
 * the registry and the dialogs it opens. Tests create tasks with UlozData, click handlers by name
 * and read rows back with Ui.Data, so each assertion covers both the grid and what was saved. One
 * test writes an old-format data file first and checks how it is upgraded on load. Others check
 * that the ID column choice and registration data last across a restart, then undo them so later
 * tests see a first start again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using Xunit;

namespace VallaVan.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Searches all child controls for the named strip and takes the first match; a missing
        /// name throws IndexOutOfRangeException.
        /// </summary>
        private static ToolStripItem[] Items(Form1 form, string strip)
        {
            return ((ToolStrip)form.Controls.Find(strip, true)[0]).Items.Cast<ToolStripItem>().ToArray();
        }

        [Fact]
        public void FirstStartShowsAboutThenAnEmptyList()
        {
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                // A first start shows About and nothing else before the window appears.
                Assert.Equal(new[] { "About" }, ui.Seen);
                Assert.True(form.Visible);
                // Lets queued window messages run before the title is read.
                Application.DoEvents();
                Assert.Equal("VallaVan 1.0.0", form.Text);
                Assert.Empty(Ui.Grid(form).DataRows);
                Assert.Equal(new[] { "Program", "Items", "Actions", "Settings", "Informations" }, Items(form, "menuStrip1").Select(i => i.Text));
                // Seventeen toolbar buttons must carry an image; buttons without an image are not
                // counted.
                Assert.Equal(17, Items(form, "toolStrip1").OfType<ToolStripButton>().Count(b => b.Image != null));
                Assert.Empty(Ui.Data("SELECT * FROM ITEMS"));
                form.Close();
            });
        }

        [Fact]
        public void AnOldDataFileIsUpgradedAndGroupedByTaskType()
        {
            // The old file has no TASKTYPE or TASKNAME column; the kind of task is a prefix of
            // SOURCE (del:, mysqlbackup:, ftpbackup:), and a plain path has no prefix.
            Ui.NoDataFile();
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Ui.ProgramFolder, "data.mdb")))
            {
                connection.Open();
                new SqliteCommand("CREATE TABLE ITEMS (ID INTEGER PRIMARY KEY AUTOINCREMENT, ACTIVE BIT, SOURCE TEXT, DESTINATION TEXT, OVERWRITE BIT, RENAME BIT, QUERY BIT);" +
                    "INSERT INTO ITEMS (ACTIVE, SOURCE, DESTINATION, OVERWRITE, RENAME, QUERY) VALUES (1, 'del:/old/file', NULL, 0, 0, 1), (1, 'mysqlbackup:db - shop - root - pass-empty', '/b', 0, 0, 0)," +
                    "(0, 'ftpbackup:ftp.example - joe - secret - /www', '/f', 1, 0, 0), (1, '/home/a.txt', '/c', 0, 1, 0)", connection).ExecuteNonQuery();
            }
            Ui.Run(ui =>
            {
                ui.Answers.Enqueue(Ui.Ok);
                Form1 form = new Form1(new string[0]);
                Xceed.Grid.GridControl grid = Ui.Grid(form);
                // Rows come out sorted by task type, one group per type, whatever their order in
                // the file; column 9 holds the type and column 2 the source.
                Assert.Equal(new[] { "Copy", "Delete", "FTP Backup", "MySQL Backup" }, grid.DataRows.Select(r => r.Cells[9].Value.ToString()));
                // Prefixes are stripped, and the FTP source, which had four fields, gains 21 as a
                // fifth field.
                Assert.Equal(new[] { "/home/a.txt", "/old/file", "ftp.example * joe * secret * /www * 21", "db - shop - root - pass-empty" }, grid.DataRows.Select(r => r.Cells[2].Value.ToString()));
                Assert.Equal(4, grid.Groups.Count);
                // Row indexes follow the grouped order, not the IDs 1 to 4.
                Assert.Equal(new[] { 0, 1, 2, 3 }, grid.DataRows.Select(r => r.Index));
                form.Close();
            });
            // Row 1 keeps its old values, and its NULL destination becomes an empty field,
            // followed by 55, an empty name, Delete, always and an empty last field.
            Assert.Equal(new[] { "1|True|/old/file||False|False|True|55||Delete|always|" }, Ui.Data("SELECT * FROM ITEMS WHERE ID = 1"));
            Assert.Equal(new[] { "ftp.example * joe * secret * /www * 21|FTP Backup" }, Ui.Data("SELECT SOURCE, TASKTYPE FROM ITEMS WHERE ID = 3"));
        }

        [Fact]
        public void RemoveCurrentTaskAsksOnATaskRowAndIgnoresAGroupRow()
        {
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                form.UlozData(true, "/a", "/b", true, false, false, "55", "Copy", "keep", "always", "");
                form.UlozData(true, "/c", null, false, false, false, "55", "Delete", "drop", null, "");
                Xceed.Grid.GridControl grid = Ui.Grid(form);
                // Row 0 of the view is the first group header, so the current grid row is a
                // GroupManagerRow rather than a task.
                Ui.View(form).CurrentCell = Ui.View(form).Rows[0].Cells[1];
                Assert.IsType<Xceed.Grid.GroupManagerRow>(grid.CurrentRow);
                Ui.Click(form, "aktuálníToolStripMenuItem_Click");
                // Removing on a group header asks nothing, so Seen holds only the About from the
                // start.
                Assert.Empty(ui.Seen.Skip(1));
                Ui.Focus(form, grid.DataRows.Single(r => r.Cells[8].Value.ToString() == "drop"));
                // Yes answers the confirmation, and the task leaves both the grid and the file.
                ui.Answers.Enqueue(Ui.Yes);
                Ui.Click(form, "aktuálníToolStripMenuItem_Click");
                Assert.Equal("Do you really want to delete task drop?", ui.Seen.Last());
                Assert.Equal(new[] { "keep" }, grid.DataRows.Select(r => r.Cells[8].Value.ToString()));
                Assert.Equal(new[] { "keep" }, Ui.Data("SELECT TASKNAME FROM ITEMS"));
                form.Close();
            });
        }

        [Fact]
        public void TickingActiveIsSavedAtOnce()
        {
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                form.UlozData(true, "/a", "/b", true, false, false, "55", "Copy", "task", "always", "");
                DataGridView view = Ui.View(form);
                // Picks the one task row and passes over the group header row.
                DataGridViewRow row = view.Rows.Cast<DataGridViewRow>().Single(r => r.Tag is Xceed.Grid.DataRow);
                // A mouse click on the Active box, as Mono's message loop hands it to the grid.
                Action click = () =>
                {
                    Application.DoEvents();
                    // Column 1 is the Active box, and the click goes to the centre of its cell.
                    Rectangle box = view.GetCellDisplayRectangle(1, row.Index, false);
                    MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0);
                    // These handlers are protected, so they are reached by reflection; OnClick
                    // takes EventArgs and is handed the same MouseEventArgs, which derives from
                    // it.
                    foreach (string handler in new[] { "OnMouseDown", "OnClick", "OnMouseClick", "OnMouseUp" })
                        typeof(DataGridView).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { handler == "OnClick" ? typeof(EventArgs) : typeof(MouseEventArgs) }, null).Invoke(view, new object[] { e });
                };
                click();
                // The task was stored active, so the first click clears it, and the file shows
                // False with no save command.
                Assert.Equal(new[] { "False" }, Ui.Data("SELECT ACTIVE FROM ITEMS"));
                click();
                Assert.Equal(new[] { "True" }, Ui.Data("SELECT ACTIVE FROM ITEMS"));
                Assert.Equal(true, Ui.Grid(form).DataRows[0].Cells[1].Value);
                form.Close();
            });
        }

        [Fact]
        public void CollapseAndExpandTaskTypes()
        {
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                form.UlozData(true, "/a", "/b", true, false, false, "55", "Copy", "", "always", "");
                form.UlozData(true, "/c", null, false, false, false, "55", "Delete", "", null, "");
                Func<bool[]> visible = () => Ui.View(form).Rows.Cast<DataGridViewRow>().Select(r => r.Visible).ToArray();
                Ui.Click(form, "collapseTaskTypesToolStripMenuItem_Click");
                // Each type shows as a group header followed by its task; collapsing hides only
                // the task rows.
                Assert.Equal(new[] { true, false, true, false }, visible());
                Ui.Click(form, "expandTaskTypesToolStripMenuItem_Click");
                Assert.Equal(new[] { true, true, true, true }, visible());
                form.Close();
            });
        }

        [Fact]
        public void TheIdColumnChoiceOutlivesARestart()
        {
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                // The ID column starts hidden.
                Assert.False(Ui.View(form).Columns[0].Visible);
                Ui.Click(form, "showIDInTaskListToolStripMenuItem_Click");
                Assert.True(Ui.View(form).Columns[0].Visible);
                form.Close();
                form = ui.Start();
                Assert.True(Ui.View(form).Columns[0].Visible);
                // Toggling back restores the hidden default for later tests.
                Ui.Click(form, "showIDInTaskListToolStripMenuItem_Click");
                form.Close();
                form = ui.Start();
                Assert.False(Ui.View(form).Columns[0].Visible);
                form.Close();
            });
        }

        [Fact]
        public void HelpOpensTheHelpFileOfTheProgramFolder()
        {
            string bin = Ui.Folder();
            string opened = Path.Combine(bin, "opened");
            // A shell script named xdg-open writes its first argument into the file opened.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting this folder first on PATH makes the help call run the script instead of the
            // system command.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Ui.Run(ui =>
                {
                    Form1 form = ui.Start();
                    Ui.Click(form, "nápovědaToolStripMenuItem_Click");
                    // The script runs in its own process, so the test waits until the file holds a
                    // path.
                    Ui.WaitFor(() => File.Exists(opened) && File.ReadAllText(opened) != "");
                    form.Close();
                });
            }
            finally
            {
                // PATH is restored even when the run fails, so other tests get the system
                // xdg-open.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.Equal(Path.Combine(Ui.ProgramFolder, "help.chm"), File.ReadAllText(opened).Trim());
        }

        [Fact]
        public void RegistrationIsSavedAndCheckedAtTheNextStart()
        {
            try
            {
                Ui.Run(ui =>
                {
                    Form1 form = ui.Start();
                    // Registration opens About on its second tab; this answer fills the three
                    // fields, presses Register and closes the dialog with OK.
                    ui.Answers.Enqueue(f =>
                    {
                        AboutForm about = (AboutForm)f;
                        Assert.Equal(1, about.tabControl1.SelectedIndex);
                        about.tbName.Text = "Jane";
                        about.tbCompany.Text = "Acme";
                        about.tbLicenceCode.Text = "0123";
                        about.btnRegister.PerformClick();
                        return DialogResult.OK;
                    });
                    // Answers the message that follows about the saved data.
                    ui.Answers.Enqueue(Ui.Ok);
                    Ui.Click(form, "registraceToolStripMenuItem_Click");
                    AMS.Profile.Registry registry = new AMS.Profile.Registry();
                    Assert.Equal("Jane|Acme|0123", registry.GetValue("Registration", "Name") + "|" + registry.GetValue("Registration", "Company") + "|" + registry.GetValue("Registration", "Licence code"));
                    form.Close();
                    form = ui.Start();
                    // About at the first start, About for registration, the saved message, then
                    // About again at the next start.
                    Assert.Equal(new[] { "About", "About", "Registration data saved. The licence code is checked at the next start.", "About" }, ui.Seen);
                    form.Close();
                });
            }
            finally
            {
                // Deleting the key, with no error if it is absent, gives later tests an
                // unregistered first start.
                Registry.CurrentUser.DeleteSubKeyTree("Software\\VallaVan\\Registration", false);
            }
        }

        [Fact]
        public void AboutShowsTheAboutPage()
        {
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                // The answer is OK only when the first tab is shown.
                ui.Answers.Enqueue(f => ((AboutForm)f).tabControl1.SelectedIndex == 0 ? DialogResult.OK : DialogResult.Abort);
                Ui.Click(form, "oProgramuToolStripMenuItem_Click");
                // One About comes from the start and one from the menu.
                Assert.Equal(2, ui.Seen.Count);
                form.Close();
            });
        }

        [Fact]
        public void QuitClosesTheWindowAndSavesTheList()
        {
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                form.UlozData(true, "/a", "/b", true, false, false, "55", "Copy", "before", "always", "");
                // The private data set is changed in memory only, with no save call, so the file
                // can hold "after" only if quitting writes the data set.
                dataDataSet data = (dataDataSet)typeof(Form1).GetField("dataDataSet", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                data.ITEMS.Rows[0]["TASKNAME"] = "after";
                Ui.Click(form, "KonecToolStripMenuItem_Click");
                Assert.True(form.IsDisposed);
                Assert.Equal(new[] { "after" }, Ui.Data("SELECT TASKNAME FROM ITEMS"));
            });
        }
    }
}
