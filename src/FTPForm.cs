using System.Windows.Forms;

namespace VallaVan
{
    // PLACEHOLDER, to be written in full
    public class FTPForm : Form
    {
        public TextBox tbHost = new TextBox(), tbUser = new TextBox(), tbPass = new TextBox(), tbFolder = new TextBox(), tbPort = new TextBox(), tbDestination = new TextBox(), tbPriority = new TextBox(), tbTaskName = new TextBox(); public RadioButton rbOverwrite = new RadioButton(), rbRename = new RadioButton(), rbQuery = new RadioButton(), rbAlways = new RadioButton(), rbNewer = new RadioButton(), rbBigger = new RadioButton(); public Label lDestSource = new Label();
    }
}
