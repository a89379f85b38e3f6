using System.Windows.Forms;

namespace VallaVan
{
    // PLACEHOLDER, to be written in full
    public class SettingsForm : Form
    {
        
    }
}
