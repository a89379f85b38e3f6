/*
 * Runs upload and download tasks against a live FTP server whose host, user, password, port and
 * root folder come from VALLAVAN_FTP_ environment variables. Each test writes files under ROOT or
 * a local folder, stores tasks with UlozData and starts them with the Start handler. It then
 * checks the files on the other side and the log lines counted by Count. A second run after
 * changing one file shows that renaming tasks keep both copies, while newer-only tasks fetch just
 * the changed file. The last test mixes failing and working tasks in one run.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace VallaVan.Tests
{
    /// <summary>FTP tasks against the server that .ci/run starts (VALLAVAN_FTP_* variables).</summary>
    public class FtpTests
    {
        /// <summary>
        /// Handler name clicked to run every stored task; the MySQL tests use the same name.
        /// </summary>
        private const string Start = "spustitKopírováníToolStripMenuItem_Click";

        /// <summary>
        /// Returns null when the variable is unset; for example, Env("PORT") reads
        /// VALLAVAN_FTP_PORT.
        /// </summary>
        private static string Env(string name)
        {
            return Environment.GetEnvironmentVariable("VALLAVAN_FTP_" + name);
        }

        /// <summary>
        /// Joins host, user, password, folder and port with " * ". A null password or port falls
        /// back to the environment, so Login("/x", "wrong") gives "HOST * USER * wrong * /x * PORT"
        /// with the real host, user and port filled in.
        /// </summary>
        private static string Login(string folder, string password = null, string port = null)
        {
            return Env("HOST") + " * " + Env("USER") + " * " + (password ?? Env("PASSWORD")) + " * " + folder + " * " + (port ?? Env("PORT"));
        }

        /// <summary>
        /// Counts lines of the progress log that begin with the prefix; every item must be a
        /// string, or Cast throws.
        /// </summary>
        private static int Count(Ui ui, string start)
        {
            return ui.Progress.lbLog.Items.Cast<string>().Count(l => l.StartsWith(start));
        }

        [Fact]
        public void DownloadsTheRemoteTreeThenRenamesOrSkipsUnchangedFiles()
        {
            Ui.Run(ui =>
            {
                // Thirty-two hex digits with no dashes give each test its own remote folder, so
                // runs never see each other's files.
                string dir = Guid.NewGuid().ToString("N");
                // Files written here are read by the tasks through the remote folder /dir/data, so
                // ROOT has to be the folder the server serves.
                string server = Path.Combine(Env("ROOT"), dir, "data");
                // A fixed UTC time can be compared exactly, and the later change one hour on is
                // strictly newer.
                DateTime time = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);
                File.SetLastWriteTimeUtc(Ui.Write(Path.Combine(server, "a.txt"), "a"), time);
                Ui.Write(Path.Combine(server, "sub", "b.txt"), "bb");
                string renamed = Ui.Folder(), newer = Ui.Folder();
                Form1 form = ui.Start();
                // The first task gets its password through MyUtils.Protect and the second gets it
                // in plain text; both must log in for the four downloads checked below.
                form.UlozData(true, Login("/" + dir + "/data", MyUtils.MyUtils.Protect(Env("PASSWORD"))), renamed, false, true, false, "10", "FTP Backup", "", "always", "");
                form.UlozData(true, Login("/" + dir + "/data"), newer, true, false, false, "20", "FTP Backup", "", "newer", "");
                Ui.Click(form, Start);
                Assert.Equal("a", File.ReadAllText(Path.Combine(renamed, "data", "a.txt")));
                Assert.Equal("bb", File.ReadAllText(Path.Combine(newer, "data", "sub", "b.txt")));
                // The downloaded a.txt keeps the server's write time, not the time of the
                // download.
                Assert.Equal(time, File.GetLastWriteTimeUtc(Path.Combine(newer, "data", "a.txt")));
                // Two tasks times two files gives four Downloaded lines.
                Assert.Equal(4, Count(ui, "Downloaded"));

                // Only a.txt changes and becomes an hour newer; sub/b.txt stays as it was.
                File.SetLastWriteTimeUtc(Ui.Write(Path.Combine(server, "a.txt"), "a2"), time.AddHours(1));
                Ui.Click(form, Start);
                // The renaming task fetches every file again and stores each copy beside the old
                // one, with " (1)" before the extension.
                Assert.Equal("a2", File.ReadAllText(Path.Combine(renamed, "data", "a (1).txt")));
                Assert.Equal("bb", File.ReadAllText(Path.Combine(renamed, "data", "sub", "b (1).txt")));
                Assert.Equal("a2", File.ReadAllText(Path.Combine(newer, "data", "a.txt")));
                // The newer-only task replaces a.txt in place and skips the unchanged b.txt, which
                // gives the single Skipped line.
                Assert.False(File.Exists(Path.Combine(newer, "data", "sub", "b (1).txt")));
                Assert.Equal(1, Count(ui, "Skipped"));
                form.Close();
            });
        }

        [Fact]
        public void UploadsALocalTreeThenRenamesOrSkipsUnchangedFilesOnTheServer()
        {
            Ui.Run(ui =>
            {
                string dir = Guid.NewGuid().ToString("N");
                // The remote folders /dir/r, /dir/n and /dir/f are checked on disk under ROOT/dir.
                string server = Path.Combine(Env("ROOT"), dir);
                string local = Ui.Folder();
                DateTime time = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);
                string a = Ui.Write(Path.Combine(local, "tree", "a.txt"), "a");
                File.SetLastWriteTimeUtc(a, time);
                Ui.Write(Path.Combine(local, "tree", "sub", "b.txt"), "bb");
                Form1 form = ui.Start();
                form.UlozData(true, Path.Combine(local, "tree"), Login("/" + dir + "/r"), false, true, false, "10", "FTP Upload", "", "always", "");
                form.UlozData(true, Path.Combine(local, "tree"), Login("/" + dir + "/n"), true, false, false, "20", "FTP Upload", "", "newer", "");
                // With a single file as the source, the file lands directly in /dir/f with no tree
                // folder around it.
                form.UlozData(true, a, Login("/" + dir + "/f"), true, false, false, "30", "FTP Upload", "", "always", "");
                Ui.Click(form, Start);
                // A folder source is uploaded under its own name, so tree appears inside the
                // remote folder.
                Assert.Equal("bb", File.ReadAllText(Path.Combine(server, "r", "tree", "sub", "b.txt")));
                Assert.Equal("a", File.ReadAllText(Path.Combine(server, "f", "a.txt")));
                Assert.Equal(time, File.GetLastWriteTimeUtc(Path.Combine(server, "n", "tree", "a.txt")));
                // Two files each for r and n, plus the single file for f, make five Uploaded
                // lines.
                Assert.Equal(5, Count(ui, "Uploaded"));

                File.WriteAllText(a, "a2");
                File.SetLastWriteTimeUtc(a, time.AddHours(1));
                Ui.Click(form, Start);
                Assert.Equal("a2", File.ReadAllText(Path.Combine(server, "r", "tree", "a (1).txt")));
                Assert.Equal("bb", File.ReadAllText(Path.Combine(server, "r", "tree", "sub", "b (1).txt")));
                Assert.Equal("a2", File.ReadAllText(Path.Combine(server, "n", "tree", "a.txt")));
                Assert.False(File.Exists(Path.Combine(server, "n", "tree", "sub", "b (1).txt")));
                // The single-file task overwrites a.txt with the new content rather than making a
                // renamed copy.
                Assert.Equal("a2", File.ReadAllText(Path.Combine(server, "f", "a.txt")));
                // Only the newer-only task skips anything, and only b.txt, so there is one Skipped
                // line.
                Assert.Equal(1, Count(ui, "Skipped"));
                form.Close();
            });
        }

        [Fact]
        public void AWrongLoginOrAClosedPortFailsTheTaskAndTheRunGoesOn()
        {
            Ui.Run(ui =>
            {
                string dir = Guid.NewGuid().ToString("N");
                Ui.Write(Path.Combine(Env("ROOT"), dir, "c.txt"), "c");
                // Port 0 lets the system pick a free loopback port; stopping the listener at once
                // leaves nothing listening there for the upload task.
                TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                string closed = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                listener.Stop();
                string to = Ui.Folder();
                Form1 form = ui.Start();
                // One run holds three tasks: a wrong password, a closed port and a valid backup of
                // the same folder.
                form.UlozData(true, Login("/" + dir, "wrong"), to, true, false, false, "10", "FTP Backup", "login", "always", "");
                form.UlozData(true, to, Login("/" + dir, null, closed), true, false, false, "20", "FTP Upload", "port", "always", "");
                form.UlozData(true, Login("/" + dir), to, true, false, false, "30", "FTP Backup", "", "always", "");
                Ui.Click(form, Start);
                // Each failing task logs one line that starts with its task name.
                Assert.Equal(2, Count(ui, "Task login failed") + Count(ui, "Task port failed"));
                // The third task still runs after both failures and puts the remote folder, named
                // dir, under the destination.
                Assert.Equal("c", File.ReadAllText(Path.Combine(to, dir, "c.txt")));
                form.Close();
            });
        }
    }
}
