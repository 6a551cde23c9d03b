using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LaserReceiverControlPanel.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithStatusGridAndControllerTabs()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible);
                Assert.Single(form.Controls.OfType<DataGridView>());
                Assert.Single(form.Controls.OfType<TabControl>());
            }
        }
    }
}
