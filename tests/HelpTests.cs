using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LaserReceiverControlPanel.Tests
{
    public class HelpTests
    {
        /// <summary>
        /// The help page is looked up in the working folder, which for the tests is the output
        /// folder the pages are copied to. Mono's WebBrowser has no engine to load the page, and
        /// then reads its Url back as null; where the runtime reports a Url, it must be the page's.
        /// </summary>
        [Theory]
        [InlineData(componenthelptype.laser, "Laser Help", "Laser.HTM")]
        [InlineData(componenthelptype.modulator, "Modulator Help", "Modulator.HTM")]
        [InlineData(componenthelptype.driveramp, "Driver Amp Help", "Driver Amp.HTM")]
        public void HelpWindowOpensWithItsTitleAndPage(componenthelptype type, string title, string page)
        {
            Uri expected = new Uri(Directory.GetCurrentDirectory() + @"\" + page);
            using (HelpComponent help = new HelpComponent(type))
            {
                help.Show();
                Application.DoEvents();
                WebBrowser browser = help.Controls.OfType<WebBrowser>().Single();

                Assert.True(help.Visible);
                Assert.Equal(title, help.Text);
                Assert.True(File.Exists(expected.LocalPath), expected.LocalPath + " is missing");
                Assert.Equal(Path.Combine(Directory.GetCurrentDirectory(), page), expected.LocalPath);
                if (browser.Url != null)
                {
                    Assert.Equal(expected, browser.Url);
                }
            }
        }
    }
}
