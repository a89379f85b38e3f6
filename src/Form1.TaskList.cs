/*
 * Main-window handlers for a task list grouped in a grid: they fold and unfold groups, toggle the
 * ID column and save that choice, and open dialogs that add delete, FTP upload and ZIP tasks. Each
 * add handler seeds its dialog with DefaultPriority (and DefaultDestination where used), reads the
 * result only on OK, and passes everything to UlozData in one fixed argument order. Options with
 * no argument of their own are joined with " * " into one string. In command-line mode the window
 * exits as soon as it is shown.
 */
using System;
using System.Windows.Forms;
using MyUtils;




using Xceed;
using Xceed.Compression;
using Xceed.FileSystem;

using Xceed.Ftp;
using Xceed.Zip;

namespace VallaVan
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Double-clicking a row runs the same handler as the change-current-task menu item.
        /// </summary>
        private void gridItems_DoubleClick(object sender, EventArgs e)
        {
            changeCurrentTaskToolStripMenuItem_Click(sender, e);
        }

        private void collapseTaskTypesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collapses every group, whatever column it groups by.
            for (int i = 0; i < gridItems.Groups.Count; i++)
                gridItems.Groups[i].Collapse();
        }

        private void expandTaskTypesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike collapse, this expands only groups whose GroupBy is "TASKTYPE", so groups on
            // other columns stay folded.
            for (int i = 0; i < gridItems.Groups.Count; i++)
                if (gridItems.Groups[i].GroupBy == "TASKTYPE") gridItems.Groups[i].Expand();
        }

        private void showIDInTaskListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridItems.Columns[colID.Index].Visible)
            {
                gridItems.Columns[colID.Index].Visible = false;
                // The choice is saved as "0" or "1" under Settings/ShowID, so it outlasts this
                // session.
                MyUtils.MyUtils.SetSettings("Settings", "ShowID", "0");
            }
            else
            {
                gridItems.Columns[colID.Index].Visible = true;
                MyUtils.MyUtils.SetSettings("Settings", "ShowID", "1");
            }
        }
         private void Form1_Shown(object sender, EventArgs e)
        {
            // Exit runs after the form is shown, so load-time work has already finished.
            if (CmdMode == true)
                Application.Exit();
        }

         private void addDeleteTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteForm form = new DeleteForm();
            form.tbPriority.Text = DefaultPriority;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // A delete task has no destination, upload mode or extra options. cbConfDel fills
                // the third flag slot, the one the other tasks use for "ask".
                UlozData(true, form.tbSource.Text, null, false, false, form.cbConfDel.Checked, form.tbPriority.Text, "Delete", form.tbTaskname.Text, null, "");
            }
            form.Dispose();
        }

        private void addFTPUploadTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FTPForm form = new FTPForm();
            form.tbPriority.Text = DefaultPriority;
            // This box is relabelled "Source" below, and its text goes in the second argument, the
            // slot the other tasks fill with their source.
            form.tbDestination.Text = DefaultDestination;
            form.Text = "Add FTP Upload task";
            form.lDestSource.Text = "Source";
            if (form.ShowDialog() == DialogResult.OK)
            {
                string sFtp = form.tbHost.Text;
                string sUser, sPass;
                string sFolder = form.tbFolder.Text;
                sUser = form.tbUser.Text;
                // An empty password becomes "pass-empty", so the joined connection string never
                // has an empty password field.
                if (form.tbPass.Text != "") sPass = MyUtils.MyUtils.Protect(form.tbPass.Text);
                else sPass = "pass-empty";
                string sPort = form.tbPort.Text;
                string owrOptions = "always";
                if (form.rbAlways.Checked) owrOptions = "always";
                else if (form.rbNewer.Checked) owrOptions = "newer";
                else if (form.rbBigger.Checked) owrOptions = "bigger";

                // The third argument joins host, user, password, folder and port in that order
                // with " * ". Reordering these breaks any reader that splits this string by
                // position.
                UlozData(
                    true,
                    form.tbDestination.Text,
                    sFtp + " * " + sUser + " * " + sPass + " * " + sFolder + " * " + sPort,
                    form.rbOverwrite.Checked, form.rbRename.Checked, form.rbQuery.Checked,
                    form.tbPriority.Text, "FTP Upload", form.tbTaskName.Text,
                    owrOptions, "");

            }
            form.Dispose();
        }
         private void addZIPCompressionTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZipCompressForm form = new ZipCompressForm();
            form.InitialDir = DefaultDestination;
            // Dialog defaults: no split size, MB units, normal Deflated compression and no
            // encryption at 128.
            form.SplitSize.SelectedItem = "0"; form.SplitUnit.SelectedItem = "MB"; form.CompressionLevel.SelectedItem = "normal"; form.SplitNameFormat.SelectedItem = "default"; form.CompressionMethod.SelectedItem = "Deflated"; form.EncryptionMethod.SelectedItem = "No encryption"; form.EncryptionStrength.SelectedItem = "128";

            form.Priority.Text = this.DefaultPriority;
            // Cancel ends here and nothing is saved. Any other result adds the task.
            if (form.ShowDialog() == DialogResult.Cancel) { form.Dispose(); return; }
            string owrOptions = "always";
            if (form.rbAlways.Checked) owrOptions = "always";
            else if (form.rbNewer.Checked) owrOptions = "newer";
            else if (form.rbBigger.Checked) owrOptions = "bigger";

            string spanning = form.AllowSpanning.Checked ? "spanning" : "no-spanning";
            string sPassword = form.EncryptionPassword.Text.Length == 0 ? "empty-password" : MyUtils.MyUtils.Protect(form.EncryptionPassword.Text);
            string sZIPChangedFilesMode = "update";
            if (form.rbUpdate.Checked) sZIPChangedFilesMode = "update";
            else if (form.rbDelete.Checked) sZIPChangedFilesMode = "delete";
            else if (form.rbConfirmDelete.Checked) sZIPChangedFilesMode = "confirm";
            // Eleven fields in fixed order. With defaults, no spanning, no password and an empty
            // comment this gives "no-spanning * 0 * MB * default *  * normal * Deflated *
            // empty-password * No encryption * 128 * update".
            string options = spanning + " * " + form.SplitSize.Text + " * " + form.SplitUnit.Text + " * " + form.SplitNameFormat.Text + " * "
                    + form.Comment.Text + " * " + form.CompressionLevel.Text + " * " +
                    form.CompressionMethod.Text + " * " + sPassword + " * " + form.EncryptionMethod.Text + " * " + form.EncryptionStrength.Text + " * " + sZIPChangedFilesMode;


            UlozData(true, form.SourceFolder.Text, form.DestinationZIP.Text, form.rbOverwrite.Checked, form.rbRename.Checked, form.rbAsk.Checked,
                form.Priority.Text, "ZIP Compression", form.Taskname.Text, owrOptions,
                options);
            form.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components only on an explicit dispose, before the base Form
            // cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
