using System.Windows.Forms;

namespace VallaVan
{
    // PLACEHOLDER, to be written in full
    public class ProgressForm : Form
    {
        public string[] CmdArgs; public int DestinationSizeUpdate;
    }
}
