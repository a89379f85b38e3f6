/*
 * Builds or updates a ZIP archive from a local folder tree on the progress form's worker thread.
 * ZipTask splits OPTIONS into parts, clears or keeps an existing archive, and sets the name
 * encoding, compression, encryption and segment size. It then passes each file through Target
 * before it adds or replaces that file's entry. Entry data is only read and written when Save runs
 * at the end.
 */
using System;
using System.IO;
using System.Text;
using Ionic.Zip;
using Ionic.Zlib;

namespace VallaVan
{
    public partial class ProgressForm
    {
        /// <summary>
        /// Packs the source folder tree into the DESTINATION archive. OPTIONS: spanning, split size,
        /// split unit, split name format, comment, level, method, password, encryption, strength,
        /// and what to do with an existing archive (update, delete, confirm).
        /// </summary>
        private void ZipTask(System.Data.DataRow task)
        {
            string source = task["SOURCE"].ToString().TrimEnd('\\', '/');
            string target = task["DESTINATION"].ToString();
            // Index 10 is read below, so OPTIONS needs at least eleven " * "-separated parts or
            // the indexing throws.
            string[] options = task["OPTIONS"].ToString().Split(new[] { " * " }, StringSplitOptions.None);
            options[7] = MyUtils.MyUtils.Unprotect(options[7]);
            if (!Directory.Exists(source))
            {
                throw new DirectoryNotFoundException("Source " + source + " was not found.");
            }
            // Unless the mode is "update", the old archive and its numbered segments are removed;
            // "confirm" asks the user first.
            if (File.Exists(target) && options[10] != "update")
            {
                if (options[10] == "confirm" && !Ask("Do you really want to delete " + target + "?"))
                {
                    Log("Skipped " + target);
                    return;
                }
                File.Delete(target);
                // Example: for "D:\b.zip" this deletes "D:\b.z01", "D:\b.z02" and so on, stopping
                // at the first number that has no file.
                for (int n = 1; File.Exists(Path.ChangeExtension(target, ".z" + n.ToString("00"))); n++)
                {
                    File.Delete(Path.ChangeExtension(target, ".z" + n.ToString("00")));
                }
            }
            // The full path is used so that a target with no folder part still yields a parent
            // directory to create.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(target)));
            using (ZipFile zip = new ZipFile(target))
            {
                zip.AlternateEncoding = Encoding.UTF8;
                // UTF-8 is written only for entry names that need it.
                zip.AlternateEncodingUsage = ZipOption.AsNecessary;
                zip.Comment = options[4];
                // The "Stored" method forces no compression whatever the level says; for example
                // level "fast" with Deflate gives BestSpeed.
                zip.CompressionLevel = options[5] == "none" || options[6] == "Stored" ? CompressionLevel.None : options[5] == "fast" ? CompressionLevel.BestSpeed : options[5] == "maximum" ? CompressionLevel.BestCompression : CompressionLevel.Default;
                zip.CompressionMethod = options[6] == "Stored" ? CompressionMethod.None : options[6] == "BZip2" ? CompressionMethod.BZip2 : CompressionMethod.Deflate;
                // The password "empty-password" or the choice "No encryption" leaves the archive
                // unencrypted.
                if (options[7] != "empty-password" && options[8] != "No encryption")
                {
                    zip.Password = options[7];
                    // "Compatible" selects PkzipWeak; otherwise strength "256" selects AES-256 and
                    // any other strength selects AES-128.
                    zip.Encryption = options[8] == "Compatible" ? EncryptionAlgorithm.PkzipWeak : options[9] == "256" ? EncryptionAlgorithm.WinZipAes256 : EncryptionAlgorithm.WinZipAes128;
                }
                int size;
                if (options[0] == "spanning" && int.TryParse(options[1], out size) && size > 0)
                {
                    // Any unit other than "KB" counts as MB; example: 5 with "MB" gives 5 ×
                    // 1048576 = 5242880 bytes per segment.
                    zip.MaxOutputSegmentSize = size * (options[2] == "KB" ? 1024 : 1024 * 1024);
                }
                foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
                {
                    if (cancel)
                    {
                        // After cancel the loop stops, but Save below still writes the entries
                        // added so far.
                        break;
                    }
                    OnUi(() => lFile.Text = file);
                    FileInfo from = new FileInfo(file);
                    // Example: source "C:\Data" and file "C:\Data\sub\a.txt" give the entry name
                    // "sub/a.txt".
                    string name = file.Substring(source.Length + 1).Replace('\\', '/');
                    ZipEntry old = zip[name];
                    // Target probes the archive through ContainsEntry, so a rename yields an entry
                    // such as "sub/a (1).txt".
                    string path = Target(task, name, zip.ContainsEntry, from.LastWriteTimeUtc, from.Length, old != null ? old.ModifiedTime.ToUniversalTime() : DateTime.MinValue, old != null ? old.UncompressedSize : 0);
                    if (path == null)
                    {
                        Log("Skipped " + file);
                        continue;
                    }
                    Log((zip.ContainsEntry(path) ? "Replaced " : "Added ") + file + " in " + target + " as " + path);
                    // The delegates open the file only when Save writes this entry and dispose the
                    // stream afterwards, so files are not all held open at once.
                    zip.UpdateEntry(path, n => from.OpenRead(), (n, stream) => stream.Dispose()).SetEntryTimes(from.CreationTimeUtc, from.LastAccessTimeUtc, from.LastWriteTimeUtc);
                }
                zip.Save();
            }
        }
    }
}
