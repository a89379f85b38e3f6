using System.Windows.Forms;

namespace VallaVan
{
    // PLACEHOLDER, to be written in full
    public class FolderAddDialog : Form
    {
        public TextBox tbSource = new TextBox(), tbDestination = new TextBox(), tbPriority = new TextBox(), tbTaskName = new TextBox(); public RadioButton rbOverwrite = new RadioButton(), rbRename = new RadioButton(), rbAsk = new RadioButton(), rbAlways = new RadioButton(), rbNewer = new RadioButton(), rbBigger = new RadioButton();
    }
}
