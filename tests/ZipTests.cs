/*
 * Runs ZIP Compression tasks through Form1 the same way the copy tests do, then reopens each
 * archive with Ionic.Zip to check entries, comment, encryption, compression and spanning. A task's
 * settings travel as one options string whose fields are joined by " * ", passed through Add to
 * UlozData. Start clicks the run handler and fails on any failed log line. Tree gives every test
 * the same three-file source, and Read and Entry reopen an archive for each check.
 */
using System;
using System.IO;
using System.Linq;
using Ionic.Zip;
using Xunit;

namespace VallaVan.Tests
{
    public class ZipTests
    {
        /// <summary>A source tree a.txt, sub/b.txt, sub/deep/c.txt.</summary>
        private static string Tree()
        {
            string from = Ui.Folder();
            // A fixed seed makes c.txt identical on every run: 20,000 words drawn from ten. That
            // text compresses well and is large enough for compression levels to give different
            // sizes.
            Random random = new Random(1);
            Ui.Write(Path.Combine(from, "a.txt"), "a");
            Ui.Write(Path.Combine(from, "sub", "b.txt"), "bb");
            Ui.Write(Path.Combine(from, "sub", "deep", "c.txt"), string.Join(" ", Enumerable.Range(0, 20000).Select(i => "backup file folder zip task copy the a of run".Split()[random.Next(10)])));
            return from;
        }

        /// <summary>
        /// The options fields, by position as the tests use them, are: spanning on or off, part
        /// size, unit, a fourth field, archive comment, level, method, password, encryption, key
        /// strength, and the mode for an existing archive.
        /// </summary>
        private static void Add(Form1 form, string from, string zip, string options, bool rename = false, string owr = "always")
        {
            // The rename flag takes the place of the replace flag, so a task either replaces or
            // renames, and the ask flag stays off.
            form.UlozData(true, from, zip, !rename, rename, false, "10", "ZIP Compression", "", owr, options);
        }

        /// <summary>Runs the task list through Form1 and checks that no task failed.</summary>
        private static string[] Start(Ui ui, Form1 form)
        {
            // The click returns once Ui has closed the finished run window, so the log read next
            // is complete.
            Ui.Click(form, "spustitKopírováníToolStripMenuItem_Click");
            string[] log = ui.Progress.lbLog.Items.Cast<string>().ToArray();
            Assert.DoesNotContain(log, l => l.Contains("failed"));
            return log;
        }

        private static string Read(string zip, string entry, string password = null)
        {
            // A null password reads an unencrypted entry. A wrong one for an encrypted entry makes
            // the read throw, which the password test relies on.
            using (ZipFile file = ZipFile.Read(zip))
            using (StreamReader reader = new StreamReader(file[entry].OpenReader(password)))
            {
                return reader.ReadToEnd();
            }
        }

        private static ZipEntry Entry(string zip, string entry)
        {
            using (ZipFile file = ZipFile.Read(zip))
            {
                // The indexer yields null when no entry has that name, which the rename checks
                // rely on.
                return file[entry];
            }
        }

        [Fact]
        public void DefaultsPackTheTreeWithTheComment()
        {
            Ui.Run(ui =>
            {
                // The zip goes into a folder that does not exist yet, so the task must create it.
                string from = Tree(), zip = Path.Combine(Ui.Folder(), "new", "backup.zip");
                Form1 form = ui.Start();
                // The comment "Mon*Fri backup" holds a star without the surrounding spaces and is
                // expected to reach the archive unchanged.
                Add(form, from, zip, "no-spanning * 0 * MB * default * Mon*Fri backup * normal * Deflated * empty-password * No encryption * 128 * update");
                Assert.Contains(Start(ui, form), l => l.StartsWith("Added") && l.Contains("c.txt"));
                using (ZipFile file = ZipFile.Read(zip))
                {
                    Assert.Equal(new[] { "a.txt", "sub/b.txt", "sub/deep/c.txt" }, file.EntryFileNames.OrderBy(n => n));
                    Assert.Equal("Mon*Fri backup", file.Comment);
                    Assert.All(file, e => Assert.Equal(EncryptionAlgorithm.None, e.Encryption));
                    Assert.Equal(CompressionMethod.Deflate, file["sub/deep/c.txt"].CompressionMethod);
                }
                Assert.Equal("bb", Read(zip, "sub/b.txt"));
                // Only the archive is left in its folder, with no extra files beside it.
                Assert.Single(Directory.GetFiles(Path.GetDirectoryName(zip)));
                form.Close();
            });
        }

        [Fact]
        public void PasswordEncryptsByMethodAndStrength()
        {
            Ui.Run(ui =>
            {
                string from = Tree(), to = Ui.Folder();
                Form1 form = ui.Start();
                // The password field accepts the form MyUtils.MyUtils.Protect gives as well as
                // plain text; both are expected to open with "secret".
                Add(form, from, Path.Combine(to, "aes256.zip"), "no-spanning * 0 * MB * default *  * normal * Deflated * " + MyUtils.MyUtils.Protect("secret") + " * AES * 256 * update");
                Add(form, from, Path.Combine(to, "aes128.zip"), "no-spanning * 0 * MB * default *  * normal * Deflated * secret * AES * 128 * update");
                Add(form, from, Path.Combine(to, "zipcrypto.zip"), "no-spanning * 0 * MB * default *  * normal * Deflated * secret * Compatible * 128 * update");
                // With No encryption the password is ignored, and entries read without one.
                Add(form, from, Path.Combine(to, "plain.zip"), "no-spanning * 0 * MB * default *  * normal * Deflated * secret * No encryption * 256 * update");
                Start(ui, form);
                // AES strength follows the strength field (256 or 128), and Compatible gives
                // PkzipWeak.
                Assert.Equal(EncryptionAlgorithm.WinZipAes256, Entry(Path.Combine(to, "aes256.zip"), "a.txt").Encryption);
                Assert.Equal(EncryptionAlgorithm.WinZipAes128, Entry(Path.Combine(to, "aes128.zip"), "a.txt").Encryption);
                Assert.Equal(EncryptionAlgorithm.PkzipWeak, Entry(Path.Combine(to, "zipcrypto.zip"), "a.txt").Encryption);
                foreach (string name in new[] { "aes256.zip", "zipcrypto.zip" })
                {
                    Assert.Equal("bb", Read(Path.Combine(to, name), "sub/b.txt", "secret"));
                    Assert.Throws<BadPasswordException>(() => Read(Path.Combine(to, name), "sub/b.txt", "wrong"));
                }
                Assert.Equal("a", Read(Path.Combine(to, "plain.zip"), "a.txt"));
                form.Close();
            });
        }

        [Fact]
        public void LevelAndMethodReachTheEntries()
        {
            Ui.Run(ui =>
            {
                string from = Tree(), to = Ui.Folder();
                Form1 form = ui.Start();
                foreach (string options in new[] { "none * Deflated", "fast * Deflated", "maximum * Deflated", "normal * Stored", "maximum * BZip2" })
                {
                    // Each archive is named from its level and method, for example "maximum *
                    // BZip2" becomes maximum-BZip2.zip.
                    Add(form, from, Path.Combine(to, options.Replace(" * ", "-") + ".zip"), "no-spanning * 0 * MB * default *  * " + options + " * empty-password * No encryption * 128 * update");
                }
                Start(ui, form);
                Func<string, ZipEntry> c = name => Entry(Path.Combine(to, name + ".zip"), "sub/deep/c.txt");
                // Level none is expected to store c.txt at its full size while still using
                // Deflated.
                Assert.Equal(c("none-Deflated").UncompressedSize, c("none-Deflated").CompressedSize);
                // The repetitive text lets maximum beat fast.
                Assert.True(c("maximum-Deflated").CompressedSize < c("fast-Deflated").CompressedSize);
                // Stored means no compression method on the entry.
                Assert.Equal(CompressionMethod.None, c("normal-Stored").CompressionMethod);
                Assert.Equal(CompressionMethod.BZip2, c("maximum-BZip2").CompressionMethod);
                Assert.Equal(Read(Path.Combine(to, "maximum-BZip2.zip"), "sub/deep/c.txt"), File.ReadAllText(Path.Combine(from, "sub", "deep", "c.txt")));
                form.Close();
            });
        }

        [Fact]
        public void SpanningSplitsBySizeAndUnit()
        {
            Ui.Run(ui =>
            {
                string from = Ui.Folder(), to = Ui.Folder();
                // 300 KB of seeded random bytes hardly compresses, so the archive stays a little
                // over 300 KB.
                byte[] data = new byte[300 * 1024];
                new Random(1).NextBytes(data);
                File.WriteAllBytes(Path.Combine(from, "data.bin"), data);
                Form1 form = ui.Start();
                Add(form, from, Path.Combine(to, "kb.zip"), "spanning * 100 * KB * default *  * normal * Deflated * empty-password * No encryption * 128 * update");
                Add(form, from, Path.Combine(to, "mb.zip"), "spanning * 1 * MB * default *  * normal * Deflated * empty-password * No encryption * 128 * update");
                Add(form, from, Path.Combine(to, "off.zip"), "no-spanning * 100 * KB * default *  * normal * Deflated * empty-password * No encryption * 128 * update");
                Start(ui, form);
                // At 100 KB parts this gives three full parts, .z01 to .z03, with the rest in
                // kb.zip. The 1 MB limit fits in one file, and no-spanning ignores the 100 KB
                // size.
                Assert.Equal(new[] { "kb.z01", "kb.z02", "kb.z03", "kb.zip", "mb.zip", "off.zip" }, Directory.GetFiles(to).Select(Path.GetFileName).OrderBy(n => n));
                using (ZipFile file = ZipFile.Read(Path.Combine(to, "kb.zip")))
                using (MemoryStream read = new MemoryStream())
                {
                    // Extracting from kb.zip reads across all parts and must return the original
                    // bytes.
                    file["data.bin"].Extract(read);
                    Assert.Equal(data, read.ToArray());
                }
                form.Close();
            });
        }

        [Fact]
        public void ExistingArchiveIsUpdatedReplacedOrKeptByMode()
        {
            Ui.Run(ui =>
            {
                string from = Tree(), to = Ui.Folder();
                Ui.Write(Path.Combine(from, "gone.txt"), "gone");
                // a.txt is set an hour old before the first run so that the later change counts as
                // newer.
                File.SetLastWriteTimeUtc(Path.Combine(from, "a.txt"), DateTime.UtcNow.AddHours(-1));
                Form1 form = ui.Start();
                string options = "no-spanning * 0 * MB * default *  * normal * Deflated * empty-password * No encryption * 128 * ";
                Add(form, from, Path.Combine(to, "update.zip"), options + "update", false, "newer");
                Add(form, from, Path.Combine(to, "rename.zip"), options + "update", true, "newer");
                Add(form, from, Path.Combine(to, "delete.zip"), options + "delete");
                Add(form, from, Path.Combine(to, "confirm.zip"), options + "confirm");
                // The first run only creates the four archives; nothing exists yet, so there are
                // no prompts.
                Start(ui, form);
                byte[] confirmed = File.ReadAllBytes(Path.Combine(to, "confirm.zip"));
                // Thirty minutes old now, a.txt is newer than its archived copy. new.txt is added
                // and gone.txt removed before the second run.
                File.WriteAllText(Path.Combine(from, "a.txt"), "changed");
                File.SetLastWriteTimeUtc(Path.Combine(from, "a.txt"), DateTime.UtcNow.AddMinutes(-30));
                Ui.Write(Path.Combine(from, "new.txt"), "new");
                File.Delete(Path.Combine(from, "gone.txt"));
                // Only confirm.zip asks about the existing archive, and No leaves it as it was.
                ui.Answers.Enqueue(Ui.No);
                string[] log = Start(ui, form);
                // Under newer, the unchanged b.txt is skipped.
                Assert.Contains(log, l => l.StartsWith("Skipped") && l.EndsWith("b.txt"));
                Assert.Equal("changed", Read(Path.Combine(to, "update.zip"), "a.txt"));
                Assert.Equal("new", Read(Path.Combine(to, "update.zip"), "new.txt"));
                // update adds and replaces entries but keeps gone.txt although its source file was
                // deleted.
                Assert.Equal("gone", Read(Path.Combine(to, "update.zip"), "gone.txt"));
                Assert.Equal("a", Read(Path.Combine(to, "rename.zip"), "a.txt"));
                // With rename, the changed a.txt is added beside the old one as "a (1).txt", while
                // unchanged b.txt gets no renamed copy.
                Assert.Equal("changed", Read(Path.Combine(to, "rename.zip"), "a (1).txt"));
                Assert.Null(Entry(Path.Combine(to, "rename.zip"), "sub/b (1).txt"));
                // delete drops the entry whose source file is gone and adds new ones.
                Assert.Null(Entry(Path.Combine(to, "delete.zip"), "gone.txt"));
                Assert.Equal("new", Read(Path.Combine(to, "delete.zip"), "new.txt"));
                Assert.Contains(ui.Seen, s => s.Contains("confirm.zip"));
                // The archive declined at the prompt is byte for byte the one from the first run.
                Assert.Equal(confirmed, File.ReadAllBytes(Path.Combine(to, "confirm.zip")));
                form.Close();
            });
        }
    }
}
