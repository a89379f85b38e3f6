using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VallaVan.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void FirstStartShowsAboutThenAnEmptyList()
        {
            Ui.Run(ui =>
            {
                Ui.NoDataFile();
                ui.Answers.Enqueue(Ui.Ok);
                Form1 form = new Form1(new string[0]);
                Assert.Equal(new[] { "About" }, ui.Seen);
                Assert.True(form.Visible);
                Console.WriteLine("StartupPath " + Ui.ProgramFolder + " " + form.Text);
                form.Close();
            });
        }
    }
}
