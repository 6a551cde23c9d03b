/*
 * Dialog whose BinaryFileName property reads and writes the text box text directly, keeping no
 * separate copy.
 */
using DevComponents.DotNetBar;

namespace LaserReceiverControlPanel
{
    public partial class UpgradeFilenameEntry : Office2007Form
    {
        public string BinaryFileName
        {
            get { return txtBinaryFileName.Text; }
            set { txtBinaryFileName.Text = value; }
        }

        public UpgradeFilenameEntry()
        {
            InitializeComponent();
        }
    }
}
