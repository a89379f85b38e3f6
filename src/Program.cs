/*
 * Starts the Windows Forms application, builds the main form from the command-line arguments and
 * runs it only if it is not already disposed.
 */
using System;
using System.Windows.Forms;

namespace VallaVan
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1(args);
            if (!form.IsDisposed)
            {
                Application.Run(form);
            }
        }
    }
}
