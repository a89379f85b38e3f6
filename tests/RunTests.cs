/*
 * Drives whole task-list runs through the program: each test starts Form1 on an empty list through
 * Ui.Start, adds tasks with UlozData, invokes the run handler by reflection, then checks the
 * files, the run window's log and the message texts Ui saw. Ui's timer closes the run window once
 * its cancel button reads Close, so assertions after the click see a finished run. Every message
 * box needs an answer queued in ui.Answers beforehand, in the order the boxes appear. A box with
 * nothing queued fails the test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VallaVan.Tests
{
    public class RunTests
    {
        /// <summary>
        /// A single-file task copies the file straight into the destination. A folder task
        /// recreates the folder by name under it, so tree/sub/b.txt ends up at to/tree/sub/b.txt.
        /// </summary>
        [Fact]
        public void CopiesAFileAndAFolderTree()
        {
            // Ui.Run gives the body its own STA thread with a timer that answers windows, and
            // rethrows any failure on the test thread.
            Ui.Run(ui =>
            {
                string from = Ui.Folder(), to = Ui.Folder();
                Ui.Write(Path.Combine(from, "one.txt"), "1");
                Ui.Write(Path.Combine(from, "tree", "a.txt"), "a");
                Ui.Write(Path.Combine(from, "tree", "sub", "b.txt"), "bb");
                Form1 form = ui.Start();
                // UlozData adds one task row. The seventh argument is the priority, the eighth the
                // task type, and the ninth the task name that the run log shows.
                form.UlozData(true, Path.Combine(from, "one.txt"), to, true, false, false, "10", "Copy", "file", "always", "");
                form.UlozData(true, Path.Combine(from, "tree"), to, true, false, false, "20", "Copy", "", "always", "");
                // No answer is queued because copying into an empty destination asks nothing, so
                // only the run window opens, and Ui closes that itself.
                Ui.Click(form, "spustitKopírováníToolStripMenuItem_Click");
                Assert.Equal("1", File.ReadAllText(Path.Combine(to, "one.txt")));
                Assert.Equal("bb", File.ReadAllText(Path.Combine(to, "tree", "sub", "b.txt")));
                Assert.Equal("a", File.ReadAllText(Path.Combine(to, "tree", "a.txt")));
                // The nested file has its own Copied line, so the log reports each file and not
                // only each task.
                Assert.Contains(ui.Progress.lbLog.Items.Cast<string>(), l => l.StartsWith("Copied") && l.Contains("b.txt"));
                // The destination size label is expected in kilobytes even for these few bytes.
                Assert.Contains("KB", ui.Progress.lDestinationSize.Text);
                form.Close();
            });
        }

        /// <summary>
        /// Ui keeps the last run window it saw in Progress even after it has closed, so its log can
        /// still be read here.
        /// </summary>
        private static string[] Log(Ui ui)
        {
            return ui.Progress.lbLog.Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Each refusal shows one message box and opens no run window. One Ok is queued before each
        /// click, and an extra box would find the queue empty and fail the test through Ui.
        /// </summary>
        [Fact]
        public void RefusesToStartWithoutActiveTasksOrPastTheUnregisteredLimits()
        {
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                // The list is still empty, so the first refusal text is expected.
                ui.Answers.Enqueue(Ui.Ok);
                Ui.Click(form, "spustitKopírováníToolStripMenuItem_Click");
                // An inactive task alone still counts as nothing to copy, and it gets a
                // differently worded message than an empty list.
                form.UlozData(false, "/a", "/b", true, false, false, "1", "Copy", "", "always", "");
                ui.Answers.Enqueue(Ui.Ok);
                Ui.Click(form, "spustitKopírováníToolStripMenuItem_Click");
                // FTP and MySQL tasks are refused together even though both are inactive.
                form.UlozData(false, "h * u * p * / * 21", "/b", true, false, false, "1", "FTP Backup", "", "always", "");
                form.UlozData(false, "h - d - u - p", "/b", false, false, false, "1", "MySQL Backup", "", null, "");
                ui.Answers.Enqueue(Ui.Ok);
                Ui.Click(form, "spustitKopírováníToolStripMenuItem_Click");
                // Three more tasks bring the list to six. The expected message is the five-item
                // limit rather than the FTP and MySQL one, although those tasks are still listed,
                // so the limit is checked first.
                for (int i = 0; i < 3; i++)
                    form.UlozData(true, "/a", "/b", true, false, false, "1", "Copy", "", "always", "");
                ui.Answers.Enqueue(Ui.Ok);
                Ui.Click(form, "spustitKopírováníToolStripMenuItem_Click");
                // Seen begins with the About window that Ui.Start answers.
                Assert.Equal(new[] { "About", "You need set files for copy!", "You need to set files to copy",
                    "You can't backup FTP and MySQL in not registred version in the same time.", "There is 5 items maximum in task list in not registered version." }, ui.Seen);
                // Progress stays null because no run window ever became visible.
                Assert.Null(ui.Progress);
                form.Close();
            });
        }

        /// <summary>
        /// Each task applies a different rule for an existing target to the same source. The first
        /// run covers the cases where newer, bigger and ask keep the target. The second covers the
        /// cases where they replace it.
        /// </summary>
        [Fact]
        public void ASecondRunFollowsThePerFileRules()
        {
            string from = Ui.Folder(), to = Ui.Folder();
            string source = Ui.Write(Path.Combine(from, "s.txt"), "new");
            // A fixed source write time lets targets be placed one day either side of it.
            DateTime written = new DateTime(2020, 5, 1, 12, 0, 0, DateTimeKind.Utc);
            File.SetLastWriteTimeUtc(source, written);
            // Writes a pre-existing target to/name/s.txt with the given text and write time; the
            // name also serves as the task's destination folder.
            Func<string, string, DateTime, string> target = (name, text, time) =>
            {
                string path = Ui.Write(Path.Combine(to, name, "s.txt"), text);
                File.SetLastWriteTimeUtc(path, time);
                return path;
            };
            Func<string, string> read = name => File.ReadAllText(Path.Combine(to, name, "s.txt"));
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                target("always", "older", written.AddDays(1));
                target("newer", "older", written.AddDays(1));
                // Size decides here: "older" is 5 bytes against the source's 3, so the target
                // stays although it is a day older.
                target("bigger", "older", written.AddDays(-1));
                // s (1).txt is already taken, so the renamed copy is expected at s (2).txt.
                target("rename", "old", written);
                Ui.Write(Path.Combine(to, "rename", "s (1).txt"), "taken");
                target("no", "old", written.AddDays(-1));
                // The assertions below show what the three flags after the destination select for
                // an existing target: the first replaces it, the second copies under a new name,
                // and the third asks. The string after the name (always, newer or bigger) sets
                // when replacing is allowed.
                form.UlozData(true, source, Path.Combine(to, "always"), true, false, false, "1", "Copy", "", "always", "");
                form.UlozData(true, source, Path.Combine(to, "newer"), true, false, false, "2", "Copy", "", "newer", "");
                form.UlozData(true, source, Path.Combine(to, "bigger"), true, false, false, "3", "Copy", "", "bigger", "");
                form.UlozData(true, source, Path.Combine(to, "rename"), false, true, false, "4", "Copy", "", "always", "");
                form.UlozData(true, source, Path.Combine(to, "no"), false, false, true, "5", "Copy", "", "always", "");
                // Only the ask task prompts in this run, so one No is queued, and the file is
                // kept.
                ui.Answers.Enqueue(Ui.No);
                Ui.Click(form, "spustitKopírováníToolStripMenuItem_Click");
                Assert.Equal("new", read("always"));
                // The replaced file carries the source's write time, not the time of the copy.
                Assert.Equal(written, File.GetLastWriteTimeUtc(Path.Combine(to, "always", "s.txt")));
                Assert.Equal("older", read("newer"));
                Assert.Equal("older", read("bigger"));
                Assert.Equal("old", read("rename"));
                Assert.Equal("new", File.ReadAllText(Path.Combine(to, "rename", "s (2).txt")));
                Assert.Equal("old", read("no"));
                Assert.Contains("File " + Path.Combine(to, "no", "s.txt") + " already exists. Do you want to overwrite it?", ui.Seen);
                form.Close();

                // Start deletes data.mdb, so the second run holds only the four tasks added below.
                form = ui.Start();
                // The target is now a day older, so newer copies. Below, "ol" is 2 bytes against
                // 3, so bigger copies although that target is a day newer.
                target("newer", "older", written.AddDays(-1));
                target("bigger", "ol", written.AddDays(1));
                target("yes", "old", written);
                form.UlozData(true, source, Path.Combine(to, "newer"), true, false, false, "1", "Copy", "", "newer", "");
                form.UlozData(true, source, Path.Combine(to, "bigger"), true, false, false, "2", "Copy", "", "bigger", "");
                form.UlozData(true, source, Path.Combine(to, "yes"), false, false, true, "3", "Copy", "", "always", "");
                // An inactive task is skipped entirely; not even its destination folder is
                // created.
                form.UlozData(false, source, Path.Combine(to, "inactive"), true, false, false, "4", "Copy", "", "always", "");
                // Yes to the ask prompt replaces the file.
                ui.Answers.Enqueue(Ui.Yes);
                Ui.Click(form, "spustitKopírováníToolStripMenuItem_Click");
                Assert.Equal("new", read("newer"));
                Assert.Equal("new", read("bigger"));
                Assert.Equal("new", read("yes"));
                Assert.False(Directory.Exists(Path.Combine(to, "inactive")));
                form.Close();
            });
        }

        /// <summary>
        /// Priorities sort as numbers in ascending order, with ties kept in the order they were
        /// added: missing (5), then file and gone (10), tree (30), ask (40). As strings, "5" would
        /// sort last.
        /// </summary>
        [Fact]
        public void TasksRunByPriorityAndAFailingTaskDoesNotStopTheRun()
        {
            string from = Ui.Folder(), to = Ui.Folder();
            string file = Ui.Write(Path.Combine(from, "f.txt"), "f");
            string tree = Path.GetDirectoryName(Ui.Write(Path.Combine(from, "tree", "sub", "t.txt"), "t"));
            string kept = Ui.Write(Path.Combine(from, "kept.txt"), "k");
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                // A Delete task with the ask flag; the destination is null because deleting needs
                // none.
                form.UlozData(true, kept, null, false, false, true, "40", "Delete", "ask", null, "");
                form.UlozData(true, Path.Combine(from, "missing"), to, true, false, false, "5", "Copy", "missing", "always", "");
                // tree holds from/tree/sub, so its parent, from/tree, is deleted along with
                // everything in it.
                form.UlozData(true, Path.GetDirectoryName(tree), null, false, false, false, "30", "Delete", "tree", null, "");
                form.UlozData(true, file, null, false, false, false, "10", "Delete", "file", null, "");
                form.UlozData(true, Path.Combine(from, "gone"), null, false, false, false, "10", "Delete", "gone", null, "");
                // The only question in this run is the delete prompt for kept, and No keeps the
                // file.
                ui.Answers.Enqueue(Ui.No);
                Ui.Click(form, "spustitKopírováníToolStripMenuItem_Click");
                // Started lines read "Task <name> started.", so the second word is the task name.
                Assert.Equal(new[] { "missing", "file", "gone", "tree", "ask" }, Log(ui).Where(l => l.EndsWith("started.")).Select(l => l.Split(' ')[1]));
                // A missing source fails its task with a log line, and the run still goes on to
                // the later tasks.
                Assert.Contains("Task missing failed: Source " + Path.Combine(from, "missing") + " was not found.", Log(ui));
                Assert.Contains(Log(ui), l => l.StartsWith("Task gone failed"));
                Assert.Contains("Do you really want to delete " + kept + "?", ui.Seen);
                // Only kept remains: f.txt and the tree were deleted, and missing and gone never
                // existed.
                Assert.Equal(new[] { kept }, Directory.GetFileSystemEntries(from));
                // The bar counts failed tasks too, reaching 5 for five tasks.
                Assert.Equal(5, ui.Progress.progressBar1.Value);
                form.Close();
            });
        }

        /// <summary>
        /// All five files in many already exist at the target with old content, and the ask flag
        /// makes the first one prompt.
        /// </summary>
        [Fact]
        public void CancelStopsAfterTheCurrentFile()
        {
            string from = Ui.Folder(), to = Ui.Folder();
            for (int i = 0; i < 5; i++)
            {
                Ui.Write(Path.Combine(from, "many", i + ".txt"), "new");
                Ui.Write(Path.Combine(to, "many", i + ".txt"), "old");
            }
            Ui.Write(Path.Combine(from, "many", "sub", "x.txt"), "x");
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                form.UlozData(true, Path.Combine(from, "many"), to, false, false, true, "1", "Copy", "", "always", "");
                // The answer to that first prompt presses Cancel on the run window by reflection
                // and then answers Yes, so the file being asked about is still replaced.
                ui.Answers.Enqueue(f =>
                {
                    typeof(ProgressForm).GetMethod("btnCancel_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui.Progress, new object[] { null, EventArgs.Empty });
                    return DialogResult.Yes;
                });
                Ui.Click(form, "spustitKopírováníToolStripMenuItem_Click");
                // Sorted texts: exactly one file was overwritten with new, and the other four
                // files and the sub folder were never reached.
                Assert.Equal(new[] { "new", "old", "old", "old", "old" }, Directory.GetFiles(Path.Combine(to, "many")).Select(File.ReadAllText).OrderBy(t => t));
                Assert.False(Directory.Exists(Path.Combine(to, "many", "sub")));
                Assert.Equal("Cancelled.", Log(ui).Last());
                form.Close();
            });
        }

        /// <summary>
        /// An unregistered copy refuses Form1's run argument, yet a run window given the same
        /// argument directly copies the saved tasks.
        /// </summary>
        [Fact]
        public void CommandLineModeIsForRegisteredCopiesAndTheRunClosesByItself()
        {
            string from = Ui.Folder(), to = Ui.Folder();
            Ui.Write(Path.Combine(from, "c.txt"), "c");
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                form.UlozData(true, Path.Combine(from, "c.txt"), to, true, false, false, "1", "Copy", "", "always", "");
                // Closing without another Start leaves data.mdb holding this task, which the
                // direct run below reads.
                form.Close();
                // Two Oks: one for the About window of the new Form1 and one for the refusal
                // message.
                ui.Answers.Enqueue(Ui.Ok);
                ui.Answers.Enqueue(Ui.Ok);
                form = new Form1(new[] { "run" });
                Assert.Equal("Command line mode is avaiable in registered version only.", ui.Seen.Last());
                // After refusing, the main window stays open and nothing is copied.
                Assert.True(form.Visible);
                Assert.False(File.Exists(Path.Combine(to, "c.txt")));
                form.Close();
                // With CmdArgs set, the run window works through the saved task list when shown,
                // and ShowDialog returns once it closes.
                ProgressForm run = new ProgressForm();
                run.CmdArgs = new[] { "run" };
                run.ShowDialog();
                Assert.Equal("c", File.ReadAllText(Path.Combine(to, "c.txt")));
                Assert.True(run.IsDisposed || !run.Visible);
            });
        }
    }
}
