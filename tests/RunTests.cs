using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VallaVan.Tests
{
    public class RunTests
    {
        [Fact]
        public void CopiesAFileAndAFolderTree()
        {
            Ui.Run(ui =>
            {
                string from = Ui.Folder(), to = Ui.Folder();
                Ui.Write(Path.Combine(from, "one.txt"), "1");
                Ui.Write(Path.Combine(from, "tree", "a.txt"), "a");
                Ui.Write(Path.Combine(from, "tree", "sub", "b.txt"), "bb");
                Form1 form = ui.Start();
                form.UlozData(true, Path.Combine(from, "one.txt"), to, true, false, false, "10", "Copy", "file", "always", "");
                form.UlozData(true, Path.Combine(from, "tree"), to, true, false, false, "20", "Copy", "", "always", "");
                Ui.Click(form, "spustitKopírováníToolStripMenuItem_Click");
                Assert.Equal("1", File.ReadAllText(Path.Combine(to, "one.txt")));
                Assert.Equal("bb", File.ReadAllText(Path.Combine(to, "tree", "sub", "b.txt")));
                Assert.Equal("a", File.ReadAllText(Path.Combine(to, "tree", "a.txt")));
                Assert.Contains(ui.Progress.lbLog.Items.Cast<string>(), l => l.StartsWith("Copied") && l.Contains("b.txt"));
                Assert.Contains("KB", ui.Progress.lDestinationSize.Text);
                form.Close();
            });
        }
    }
}
