using System.Windows.Forms;

namespace LaserReceiverControlPanel
{
    /// <summary>
    /// The main window: one tab per configured controller above the status grid that every
    /// controller panel writes its messages to.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }
    }
}
