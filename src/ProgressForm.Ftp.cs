/*
 * Runs FTP tasks on the progress form's worker thread: it downloads a remote folder tree into a
 * local folder, or uploads a local file or folder tree to a server. Both directions log in through
 * Connect, which reads the login from the task's SOURCE column for downloads or its DESTINATION
 * column for uploads, and they keep one client open for the whole task. Folders are walked
 * recursively. Each file passes through Target, which decides whether to write, rename or skip it,
 * and the source's modification time is copied onto the written file. A failed file is logged and
 * the walk goes on; the shared cancel flag is checked before each folder and each file.
 */
using System;
using System.IO;
using FluentFTP;

namespace VallaVan
{
    public partial class ProgressForm
    {
        /// <summary>Logs in with "host * user * password * remote folder * port" and gives the remote folder.</summary>
        private static FtpClient Connect(string login, out string folder)
        {
            // The split needs the exact " * " separator; with fewer than five parts the indexing
            // throws, and a port that is not a number makes int.Parse throw.
            string[] parts = login.Split(new[] { " * " }, StringSplitOptions.None);
            folder = parts[3];
            string password = MyUtils.MyUtils.Unprotect(parts[2]);
            // A stored password of "pass-empty" becomes an empty password.
            FtpClient client = new FtpClient(parts[0], parts[1], password == "pass-empty" ? "" : password, int.Parse(parts[4]));
            // The caller owns the connected client and disposes it with a using block.
            client.Connect();
            return client;
        }

        private void FtpDownloadTask(System.Data.DataRow task)
        {
            string folder;
            using (FtpClient client = Connect(task["SOURCE"].ToString(), out folder))
            {
                string name = folder.Trim('/');
                // Example: folder "/pub/data/" trims to "pub/data", and the name becomes "data";
                // folder "/" trims to "", so the local folder is named after the host.
                name = name == "" ? client.Host : name.Substring(name.LastIndexOf('/') + 1);
                FtpDownloadFolder(task, client, folder, Path.Combine(task["DESTINATION"].ToString(), name));
            }
        }

        private void FtpDownloadFolder(System.Data.DataRow task, FtpClient client, string folder, string target)
        {
            // Cancel is only seen between folders and files, so a transfer that is running is
            // never interrupted.
            if (cancel)
            {
                return;
            }
            Directory.CreateDirectory(target);
            foreach (FtpListItem item in client.GetListing(folder))
            {
                // Listing entries that are neither folders nor files are skipped.
                if (item.Type == FtpObjectType.Directory)
                {
                    FtpDownloadFolder(task, client, item.FullName, Path.Combine(target, item.Name));
                }
                else if (item.Type == FtpObjectType.File)
                {
                    FtpDownloadFile(task, client, item, Path.Combine(target, item.Name));
                }
            }
        }

        private void FtpDownloadFile(System.Data.DataRow task, FtpClient client, FtpListItem item, string target)
        {
            if (cancel)
            {
                return;
            }
            OnUi(() => lFile.Text = item.FullName);
            try
            {
                // The listed time is marked as UTC without conversion, so it can be compared with
                // the local LastWriteTimeUtc and written back unchanged.
                DateTime time = DateTime.SpecifyKind(item.Modified, DateTimeKind.Utc);
                FileInfo to = new FileInfo(target);
                string path = Target(task, target, File.Exists, time, item.Size, to.Exists ? to.LastWriteTimeUtc : DateTime.MinValue, to.Exists ? to.Length : 0);
                if (path == null)
                {
                    Log("Skipped " + item.FullName);
                    return;
                }
                // Overwrite is used because Target has already made the decision; a status other
                // than Success is turned into an exception so the catch logs it as failed.
                if (client.DownloadFile(path, item.FullName, FtpLocalExists.Overwrite) != FtpStatus.Success)
                {
                    throw new IOException("The download did not succeed.");
                }
                // Copying the remote time onto the local file lets a later "newer" check compare
                // equal times and skip the file.
                File.SetLastWriteTimeUtc(path, time);
                Log("Downloaded " + item.FullName + " to " + path);
            }
            catch (Exception x)
            {
                // Only this file fails; the caller moves on to the next listing entry.
                Log("Failed " + item.FullName + ": " + x.Message);
            }
        }

        private void FtpUploadTask(System.Data.DataRow task)
        {
            string source = task["SOURCE"].ToString();
            // The local source is checked before the server is contacted.
            if (!Directory.Exists(source) && !File.Exists(source))
            {
                throw new FileNotFoundException("Source " + source + " was not found.");
            }
            string folder;
            using (FtpClient client = Connect(task["DESTINATION"].ToString(), out folder))
            {
                // Example: folder "/backup/" and source "C:\Data\" give "/backup/Data"; an empty
                // folder gives "Data", relative to the login directory.
                string target = (folder == "" ? "" : folder.TrimEnd('/') + "/") + Path.GetFileName(source.TrimEnd('\\', '/'));
                if (Directory.Exists(source))
                {
                    FtpUploadFolder(task, client, source, target);
                }
                else
                {
                    FtpUploadFile(task, client, source, target);
                }
            }
        }

        private void FtpUploadFolder(System.Data.DataRow task, FtpClient client, string source, string target)
        {
            if (cancel)
            {
                return;
            }
            // Files are uploaded before subfolders, and each subfolder recurses with a path built
            // using "/".
            client.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                FtpUploadFile(task, client, file, target + "/" + Path.GetFileName(file));
            }
            foreach (string folder in Directory.GetDirectories(source))
            {
                FtpUploadFolder(task, client, folder, target + "/" + Path.GetFileName(folder));
            }
        }

        private void FtpUploadFile(System.Data.DataRow task, FtpClient client, string source, string target)
        {
            if (cancel)
            {
                return;
            }
            OnUi(() => lFile.Text = source);
            try
            {
                FileInfo from = new FileInfo(source);
                long size = client.GetFileSize(target);
                // A negative size counts as no remote file, so the remote time is only asked for
                // when a size exists.
                string path = Target(task, target, client.FileExists, from.LastWriteTimeUtc, from.Length, size < 0 ? DateTime.MinValue : client.GetModifiedTime(target), size);
                if (path == null)
                {
                    Log("Skipped " + source);
                    return;
                }
                // The last argument lets the upload create any missing remote folders.
                if (client.UploadFile(source, path, FtpRemoteExists.Overwrite, true) != FtpStatus.Success)
                {
                    throw new IOException("The upload did not succeed.");
                }
                // Setting the remote time to the local one keeps later "newer" comparisons in
                // line.
                client.SetModifiedTime(path, from.LastWriteTimeUtc);
                Log("Uploaded " + source + " to " + path);
            }
            catch (Exception x)
            {
                Log("Failed " + source + ": " + x.Message);
            }
        }
    }
}
