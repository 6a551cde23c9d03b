/*
 * Writes a saved device list with one controller per supported model, opens the main window and
 * checks that each controller gets a tab with its name and the panel class for its model, and that
 * only the auto-start one comes up running. SavedController derives each unit's MAC and loopback
 * address from its model value. SavedConfig builds the config file from the reference copy, and
 * the addresses are handed to TestNetwork.At for the test's duration. The snapshot must be taken
 * before Write overwrites the user's file. MainWindow shows the form, runs the checks against it
 * and always closes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Laser_ReceiverAPI;
using Xunit;

namespace LaserReceiverControlPanel.Tests
{
    /// <summary>
    /// Job 1, the start: the main window builds a tab and the model's panel per saved controller.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithATabAndTheModelsPanelPerControllerAndConnectsTheAutoStartOne()
        {
            // Several models share a panel class (om4006 and om4106 use ucController4000), so
            // expected panels are listed per model, not assumed distinct.
            var controllers = new[]
            {
                new { Type = controllertype.om2012, Panel = typeof(ucController2012) },
                new { Type = controllertype.om2210, Panel = typeof(ucController2210) },
                new { Type = controllertype.om4006, Panel = typeof(ucController4000) },
                new { Type = controllertype.om4106, Panel = typeof(ucController4000) },
                new { Type = controllertype.om4225, Panel = typeof(ucController42xx) },
                new { Type = controllertype.om4245, Panel = typeof(ucController42xx) },
                new { Type = controllertype.om5110, Panel = typeof(ucController5110) },
                new { Type = controllertype.om5110y, Panel = typeof(ucController5110Y) },
            };
            // Names run "Unit 1" to "Unit 8" in array order, so tab order can be checked against
            // them.
            string[] names = controllers.Select((c, i) => "Unit " + (i + 1)).ToArray();
            // Only index 2 (om4006) is auto-start, which is why the last two checks single out
            // panels[2].
            SavedController[] saved = controllers.Select((c, i) => new SavedController(names[i], c.Type, i == 2)).ToArray();
            // Disposed in reverse order, so the file is restored even when an assertion fails.
            using (new FileSnapshot(SavedConfig.File))
            using (TestNetwork.At(saved.Select(c => c.IPAddress).ToArray()))
            {
                SavedConfig.Write(saved);

                MainWindow.Run(form =>
                {
                    TabPage[] pages = MainWindow.Tabs(form).TabPages.Cast<TabPage>().ToArray();
                    ucController[] panels = MainWindow.Panels(form);
                    Assert.Equal(names, pages.Select(p => p.Text));
                    Assert.Equal(controllers.Select(c => c.Panel), panels.Select(p => p.GetType()));
                    DataGridView status = (DataGridView)form.Controls.Find("dgvStatus", true).Single();
                    Assert.True(status.Visible);
                    Assert.Equal(new[] { "Device", "Kind", "Message" }, status.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                    // Both sides are sorted, so only the set of names counts, not the order of the
                    // keys.
                    Assert.Equal(names.OrderBy(n => n), Laser_ReceiverServiceBase.Controllers.Keys.OrderBy(n => n));

                    // The wait result is asserted with the button's current text as the failure
                    // message.
                    Assert.True(Ui.WaitUntil(() => MainWindow.OnOffText(panels[2]) == "Running"), MainWindow.OnOffText(panels[2]));
                    Assert.All(panels.Where((p, i) => i != 2), p => Assert.Equal(ControllerStatus.offline, p.Controller.Status));
                });
            }
        }
    }

    /// <summary>
    /// A controller as DeviceSetup's OK saves it; the address and MAC address follow from the model.
    /// </summary>
    class SavedController
    {
        public readonly string FriendlyName;
        public readonly controllertype Type;
        public readonly bool AutoStart;
        /// <summary>
        /// The last byte is the model value in two hex digits, e.g. 5 gives 02-00-00-00-00-05.
        /// </summary>
        public string MacAddress { get { return String.Format("02-00-00-00-00-{0:X2}", (int)Type); } }
        public string IPAddress { get { return "127.0.0." + (20 + (int)Type); } }

        public SavedController(string friendlyName, controllertype type, bool autoStart)
        {
            FriendlyName = friendlyName;
            Type = type;
            AutoStart = autoStart;
        }
    }

    /// <summary>
    /// The saved device list in the test HOME, which the main window and DeviceSetup read.
    /// </summary>
    static class SavedConfig
    {
        public static readonly string File = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\MireTra\\LRCP\\ControllerConfig.xml";

        /// <summary>
        /// Writes the shipped reference rows with the given controllers, with the rows that
        /// DeviceSetup's OK adds for each: its friendly name and a usage row per laser.
        /// </summary>
        public static void Write(params SavedController[] controllers)
        {
            ControllerConfig config = new ControllerConfig();
            // Starting from the reference file supplies the ControllerType rows that Rows.Find
            // looks up below.
            config.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ControllerConfig.xml"));
            foreach (SavedController c in controllers)
            {
                // Values are positional, so their order must match the Controller table's columns.
                config.Tables["Controller"].Rows.Add(new object[] { c.MacAddress, c.FriendlyName, c.Type.ToString().ToUpperInvariant() + ":S1", c.IPAddress, false, "127.0.0.1", "255.0.0.0", (int)c.Type, c.AutoStart });
                config.Tables["ControllerFriendlyName"].Rows.Add(new object[] { c.MacAddress, c.FriendlyName, c.AutoStart });
                // Find returns null for a model with no reference row, and MaxLasers then throws.
                ControllerConfig.ControllerTypeRow type = (ControllerConfig.ControllerTypeRow)config.Tables["ControllerType"].Rows.Find(c.Type);
                for (int laser = 1; laser <= type.MaxLasers; laser++)
                    config.Tables["ConfigurationUsageType"].Rows.Add(new object[] { null, 1, 1, c.MacAddress, laser });
            }
            // CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(File.Replace('\\', '/')));
            config.WriteXml(File);
        }

        public static ControllerConfig Read()
        {
            ControllerConfig config = new ControllerConfig();
            config.ReadXml(File);
            return config;
        }
    }

    /// <summary>
    /// The main window as the program shows it, closed afterwards so that its service ports are
    /// free for the next one.
    /// </summary>
    static class MainWindow
    {
        public static void Run(Action<MainForm> test)
        {
            MainForm form = new MainForm();
            try
            {
                form.Show();
                // Lets queued window messages be processed before the checks look at the form.
                Application.DoEvents();
                test(form);
            }
            finally
            {
                // Runs even when an assertion throws.
                form.Close();
                form.Dispose();
            }
        }

        public static TabControl Tabs(MainForm form)
        {
            // Searches all nested controls; Single throws if the name matches none or several.
            return (TabControl)form.Controls.Find("tabControllers", true).Single();
        }

        public static ucController[] Panels(MainForm form)
        {
            // Each tab must hold exactly one ucController; the result keeps tab order.
            return Tabs(form).TabPages.Cast<TabPage>().Select(p => p.Controls.OfType<ucController>().Single()).ToArray();
        }

        public static string OnOffText(ucController panel)
        {
            // Reads the private button field on ucController by reflection; if it is renamed,
            // GetField returns null and this throws.
            return ((Button)typeof(ucController).GetField("btnControllerOnOff", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel)).Text;
        }
    }

    /// <summary>
    /// Puts a file back as it was (or removes it if it did not exist) when disposed.
    /// </summary>
    sealed class FileSnapshot : IDisposable
    {
        private readonly string path;
        private readonly byte[] content;

        public FileSnapshot(string path)
        {
            this.path = path;
            // Null marks an absent file; an existing empty file gives an empty array and is
            // written back empty.
            content = System.IO.File.Exists(path) ? System.IO.File.ReadAllBytes(path) : null;
        }

        public void Dispose()
        {
            // File.Delete does not throw when the file is already gone.
            if (content != null)
                System.IO.File.WriteAllBytes(path, content);
            else
                System.IO.File.Delete(path);
        }
    }
}
