using System.Windows.Forms;

namespace VallaVan
{
    // PLACEHOLDER, to be written in full
    public class DeleteForm : Form
    {
        public TextBox tbSource = new TextBox(), tbPriority = new TextBox(), tbTaskname = new TextBox(); public CheckBox cbConfDel = new CheckBox();
    }
}
