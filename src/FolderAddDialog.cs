/*
 * Reuses the file copy dialog for folder copy tasks. The only changes are a folder picker for the
 * source, the source label and the window title.
 */
using System;
using System.Windows.Forms;

namespace VallaVan
{
    public class FolderAddDialog : FileAddDialog
    {
        public FolderAddDialog()
        {
            // The base constructor has already built every control, so this only renames the label
            // and the title.
            InitializeComponent();
        }

        protected override void btnBrowseSource_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog d = new FolderBrowserDialog())
            {
                d.SelectedPath = tbSource.Text;
                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    tbSource.Text = d.SelectedPath;
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lSource
            // 
            this.lSource.Text = "Source folder";
            // 
            // FolderAddDialog
            // 
            this.Name = "FolderAddDialog";
            this.Text = "Add folder copy task";
            this.ResumeLayout(false);
        }
    }
}
