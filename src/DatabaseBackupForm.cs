using System.Windows.Forms;

namespace VallaVan
{
    // PLACEHOLDER, to be written in full
    public class DatabaseBackupForm : Form
    {
        public TextBox tbHost = new TextBox(), tbDatabaseName = new TextBox(), tbUserName = new TextBox(), tbPassword = new TextBox(), tbDestination = new TextBox(), tbPriority = new TextBox(), tbTaskName = new TextBox();
    }
}
