/*
 * Runs MySQL backup tasks against a server given by VALLAVAN_MYSQL_ environment variables. Query
 * prepares the data before a run. Afterwards it runs the produced script against a second
 * database, vallavan_restore, to show that the script rebuilds both tables with their rows. The
 * second test mixes two failing backups with a working copy task in one run.
 */
using System;
using System.IO;
using System.Linq;
using MySqlConnector;
using Xunit;

namespace VallaVan.Tests
{
    public class MySqlTests
    {
        private static readonly string Host = Environment.GetEnvironmentVariable("VALLAVAN_MYSQL_HOST");
        private static readonly string User = Environment.GetEnvironmentVariable("VALLAVAN_MYSQL_USER");
        private static readonly string Password = Environment.GetEnvironmentVariable("VALLAVAN_MYSQL_PASSWORD");

        /// <summary>
        /// Connects to the named database, or to none when the name is empty, runs the statements
        /// and returns the rows of the first result as comma-joined values, each row ended by ";".
        /// Rows (1, Ann) and (2, Bob) give "1,Ann;2,Bob;", and statements that return no rows give
        /// an empty string.
        /// </summary>
        private static string Query(string database, string sql)
        {
            using (MySqlConnection connection = new MySqlConnection("Server=" + Host + ";User ID=" + User + ";Password=" + Password + ";Database=" + database))
            {
                connection.Open();
                using (MySqlCommand command = new MySqlCommand(sql, connection))
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    string rows = "";
                    while (reader.Read())
                        rows += string.Join(",", Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue)) + ";";
                    return rows;
                }
            }
        }

        [Fact]
        public void BacksUpADatabaseThatLoadsBack()
        {
            string database = Environment.GetEnvironmentVariable("VALLAVAN_MYSQL_DATABASE");
            // Both databases are dropped and created again, so each run starts from empty ones.
            Query("", "DROP DATABASE IF EXISTS " + database + "; CREATE DATABASE " + database + "; DROP DATABASE IF EXISTS vallavan_restore; CREATE DATABASE vallavan_restore");
            Query(database, "CREATE TABLE people (id INT PRIMARY KEY, name VARCHAR(20)); INSERT INTO people VALUES (1, 'Ann'), (2, 'Bob');" +
                "CREATE TABLE pets (id INT PRIMARY KEY, owner INT); INSERT INTO pets VALUES (7, 2)");
            string to = Ui.Folder();
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                ui.Answers.Enqueue(f =>
                {
                    DatabaseBackupForm d = (DatabaseBackupForm)f;
                    // Fills the dialog's host, database, user, password and destination, then
                    // accepts it.
                    d.tbHost.Text = Host; d.tbDatabaseName.Text = database; d.tbUserName.Text = User; d.tbPassword.Text = Password; d.tbDestination.Text = to;
                    return System.Windows.Forms.DialogResult.OK;
                });
                Ui.Click(form, "addMySQLDatabaseBackupToolStripMenuItem_Click");
                // The stored source must not hold the password as typed.
                Assert.DoesNotContain(Password, Ui.Data("SELECT SOURCE FROM ITEMS")[0]);
                Ui.Click(form, "spustitKopírováníToolStripMenuItem_Click");
                // The progress window shows the destination size in KB.
                Assert.Contains("KB", ui.Progress.lDestinationSize.Text);
                Assert.Contains(ui.Progress.lbLog.Items.Cast<string>(), l => l.StartsWith("Saved database " + database));
                form.Close();
            });
            // Exactly one file must be in the destination, or Single throws.
            string script = Directory.GetFiles(to).Single();
            // The script name is the database name, an underscore, eight digits, an underscore,
            // six digits and .sql.
            Assert.Matches(database + @"_\d{8}_\d{6}\.sql$", script);
            Assert.Contains("people", File.ReadAllText(script));
            Assert.Contains("pets", File.ReadAllText(script));
            // Running the whole script against the empty database must recreate both tables with
            // their rows.
            Query("vallavan_restore", File.ReadAllText(script));
            Assert.Equal("1,Ann;2,Bob;", Query("vallavan_restore", "SELECT * FROM people ORDER BY id"));
            Assert.Equal("7,2;", Query("vallavan_restore", "SELECT * FROM pets"));
        }

        [Fact]
        public void AWrongPasswordOrUnknownHostFailsThatTaskOnly()
        {
            string from = Ui.Folder(), to = Ui.Folder();
            Ui.Write(Path.Combine(from, "after.txt"), "x");
            Ui.Run(ui =>
            {
                Form1 form = ui.Start();
                // Source fields are joined by " - "; this task has a wrong password.
                form.UlozData(true, Host + " - mysql - " + User + " - wrong", to, false, false, false, "10", "MySQL Backup", "bad login", null, "");
                // The .invalid top-level domain is reserved and never resolves.
                form.UlozData(true, "nosuchhost.invalid - mysql - " + User + " - pass-empty", to, false, false, false, "20", "MySQL Backup", "bad host", null, "");
                form.UlozData(true, Path.Combine(from, "after.txt"), to, true, false, false, "30", "Copy", "", "always", "");
                Ui.Click(form, "spustitKopírováníToolStripMenuItem_Click");
                string[] log = ui.Progress.lbLog.Items.Cast<string>().ToArray();
                Assert.Contains(log, l => l.StartsWith("Task bad login failed"));
                Assert.Contains(log, l => l.StartsWith("Task bad host failed"));
                form.Close();
            });
            // Only the copy task writes to the destination; the failed backups leave no file
            // there.
            Assert.Equal(new[] { "after.txt" }, Directory.GetFiles(to).Select(Path.GetFileName));
        }
    }
}
