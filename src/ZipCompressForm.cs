using System.Windows.Forms;

namespace VallaVan
{
    // PLACEHOLDER, to be written in full
    public class ZipCompressForm : Form
    {
        public string InitialDir; public ComboBox SplitSize = new ComboBox(), SplitUnit = new ComboBox(), CompressionLevel = new ComboBox(), SplitNameFormat = new ComboBox(), CompressionMethod = new ComboBox(), EncryptionMethod = new ComboBox(), EncryptionStrength = new ComboBox(); public TextBox Priority = new TextBox(), Taskname = new TextBox(), SourceFolder = new TextBox(), DestinationZIP = new TextBox(), Comment = new TextBox(), EncryptionPassword = new TextBox(); public CheckBox AllowSpanning = new CheckBox(); public RadioButton rbOverwrite = new RadioButton(), rbRename = new RadioButton(), rbAsk = new RadioButton(), rbAlways = new RadioButton(), rbNewer = new RadioButton(), rbBigger = new RadioButton(), rbUpdate = new RadioButton(), rbDelete = new RadioButton(), rbConfirmDelete = new RadioButton();
    }
}
