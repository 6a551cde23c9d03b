/*
 * Drives the Device Setup dialog and the main window as a user would. Buttons are clicked by name,
 * grid cells are set directly, and private or protected members are reached through reflection:
 * the status label, a combo box and the grid's event methods. Modal windows go through
 * WhileDialogOpens, whose timer finds each dialog and answers it while the call that opened it
 * blocks. xUnit builds a new instance for each test. The field initializers snapshot the saved
 * device list and set up the network before the constructor overwrites that list, and Dispose puts
 * both back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Laser_ReceiverAPI;
using Xunit;

namespace LaserReceiverControlPanel.Tests
{
    /// <summary>
    /// Jobs 2 to 5: Device Setup lists the stand-in network's devices, saves names, models and
    /// auto start for the next start, sets a device's address and upgrades it. Each test keeps the
    /// saved device list of the test HOME and the stand-in network's device list file as they were.
    /// </summary>
    public class DeviceSetupTests : IDisposable
    {
        /// <summary>
        /// Each line gives MAC, device name and IP address, then two more addresses and a last
        /// flag; the line starting with # holds no device. The grid lists the devices in this
        /// order, as the first test shows, and the tests using rows[2] and rows[3] rely on it.
        /// </summary>
        private static readonly string[] Devices =
        {
            "# test network; the MAC and IP addresses are those SavedController gives each model",
            "02-00-00-00-00-04,OM-2012:S2012,127.0.0.24,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-00-03,OM-2210:S2210,127.0.0.23,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-00-01,OM-4006:S4006,127.0.0.21,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-00-02,OM-4106:S4106,127.0.0.22,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-00-05,OM-4225:S4225,127.0.0.25,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-00-06,OM-4245:S4245,127.0.0.26,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-00-07,OM-5110:S5110,127.0.0.27,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-00-08,OM-5110Y:S5111,127.0.0.28,127.0.0.1,255.0.0.0,0",
        };

        /// <summary>
        /// Field initializers run before the constructor body, so this snapshot holds the file as
        /// it was before SavedConfig.Write replaces it.
        /// </summary>
        private readonly FileSnapshot savedConfig = new FileSnapshot(SavedConfig.File);
        private readonly TestNetwork network = new TestNetwork(Devices);

        public DeviceSetupTests()
        {
            // Every test starts from a saved list written with no controllers given; a test that
            // needs a saved device writes the list again with it.
            SavedConfig.Write();
        }

        /// <summary>
        /// Runs after each test, failed or not, and restores the saved list and the network's
        /// device list file.
        /// </summary>
        public void Dispose()
        {
            savedConfig.Dispose();
            network.Dispose();
        }

        [Fact]
        public void AutoConfigureListsTheNetworksDevicesWithNamesAndModels()
        {
            WithDeviceSetup(setup =>
            {
                Discover(setup);

                DataGridView grid = Grid(setup);
                // Eight devices, one for each line of Devices that is not a comment; the message
                // has two spaces after the first full stop.
                Assert.Equal("Auto configuration completed successfully.  Located 8 device(s).", Status(setup));
                // Each row is compared as friendly name, device name, IP and model number joined
                // by |, so a wrong cell shows in the failure text. The friendly names drop the
                // hyphen, and for OM-5110Y they drop the Y as well.
                Assert.Equal(new[]
                {
                    Row("OM2012:S2012", "OM-2012:S2012", "127.0.0.24", controllertype.om2012),
                    Row("OM2210:S2210", "OM-2210:S2210", "127.0.0.23", controllertype.om2210),
                    Row("OM4006:S4006", "OM-4006:S4006", "127.0.0.21", controllertype.om4006),
                    Row("OM4106:S4106", "OM-4106:S4106", "127.0.0.22", controllertype.om4106),
                    Row("OM4225:S4225", "OM-4225:S4225", "127.0.0.25", controllertype.om4225),
                    Row("OM4245:S4245", "OM-4245:S4245", "127.0.0.26", controllertype.om4245),
                    Row("OM5110:S5110", "OM-5110:S5110", "127.0.0.27", controllertype.om5110),
                    Row("OM5110:S5111", "OM-5110:S5111", "127.0.0.28", controllertype.om5110y),
                }, grid.Rows.Cast<DataGridViewRow>().Select(r => String.Join("|", r.Cells["FriendlyName"].Value, r.Cells["DeviceName"].Value,
                                                                                  r.Cells["IPAddress"].Value, r.Cells["ControllerType"].Value)));
            });
        }

        [Fact]
        public void AutoConfigureKeepsASavedFriendlyNameAndAutoStart()
        {
            // Devices uses the MAC and IP addresses SavedController gives each model, so this
            // saved entry matches the OM-4006 line, and discovery should reuse its name and Auto
            // Start.
            SavedConfig.Write(new SavedController("Bench laser", controllertype.om4006, true));
            WithDeviceSetup(setup =>
            {
                Discover(setup);

                DataGridViewRow[] rows = Grid(setup).Rows.Cast<DataGridViewRow>().ToArray();
                // Row 2 is the OM-4006 and row 3 the OM-4106, which has no saved entry and so
                // shows its default name with Auto Start off.
                Assert.Equal(new object[] { "Bench laser", true }, new[] { rows[2].Cells["FriendlyName"].Value, rows[2].Cells["AutoStart"].Value });
                Assert.Equal(new object[] { "OM4106:S4106", false }, new[] { rows[3].Cells["FriendlyName"].Value, rows[3].Cells["AutoStart"].Value });

                // A device named for the first time keeps its ticked Auto Start too.
                rows[3].Cells["FriendlyName"].Value = "Bench receiver";
                // OK saves the grid. The second WithDeviceSetup opens a new dialog, so what it
                // shows can only come from the saved file.
                rows[3].Cells["AutoStart"].Value = true;
                Click(setup, "btnOK");
            });
            WithDeviceSetup(setup =>
            {
                // Discovery runs again, so the rows are rebuilt and matched with the saved
                // entries.
                Discover(setup);
                DataGridViewRow row = Grid(setup).Rows[3];
                Assert.Equal(new object[] { "Bench receiver", true }, new[] { row.Cells["FriendlyName"].Value, row.Cells["AutoStart"].Value });
            });
        }

        /// <summary>
        /// Through the main window's Device Setup command: OK saves the edited row, the main window
        /// stops its controllers and rebuilds its panels from it, and the next start shows the same,
        /// with the usage type chosen in the old panel. Changing the model asks whether to rename
        /// the device; the test answers No.
        /// </summary>
        [Fact]
        public void OkSavesNameModelAndAutoStartForThisAndTheNextStart()
        {
            // One saved OM-4006 gives the main window a single panel. The test connects it and
            // sets the private usage combo of the laser control at index 1, so that choice has to
            // carry over to the rebuilt panel.
            SavedConfig.Write(new SavedController("Old name", controllertype.om4006, false));
            MainWindow.Run(form =>
            {
                ucController oldPanel = MainWindow.Panels(form).Single();
                oldPanel.Controller.Connect();
                Assert.True(Ui.WaitUntil(() => oldPanel.Controller.Status == ControllerStatus.running));
                ucLaser laser = ((ucControllerLaser)oldPanel).laserControls[1];
                Assert.True(Ui.WaitUntil(() => laser.Enabled));
                ComboBox usage = (ComboBox)typeof(ucLaser).GetField("cbUsageType", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(laser);
                usage.Focus();
                usage.SelectedValue = (int)laserusagetype.Reference;
                // Lets the window handle the new selection before the menu command opens the modal
                // dialog.
                Application.DoEvents();

                OpenDeviceSetup(form, setup =>
                {
                    DataGridViewRow row = Grid(setup).Rows[0];
                    // Setting the model cell is what raises the rename question, so it is passed
                    // as the open action and the timer answers No.
                    WhileDialogOpens(IsQuestion, dialog => dialog.DialogResult = DialogResult.No,
                                     () => row.Cells["ControllerType"].Value = (int)controllertype.om4245);
                    row.Cells["FriendlyName"].Value = "Bench receiver";
                    row.Cells["AutoStart"].Value = true;
                    Click(setup, "btnOK");
                });

                // Once OK has returned, the old panel is disposed and its controller, connected
                // above, is offline.
                Assert.True(oldPanel.IsDisposed);
                Assert.Equal(ControllerStatus.offline, oldPanel.Controller.Status);
                AssertStartsWithBenchReceiver(form);
            });
            // A second window has only the saved file to go by, so it stands for the next start.
            MainWindow.Run(AssertStartsWithBenchReceiver);
        }

        [Fact]
        public void CancelKeepsTheSavedFileAndThePanels()
        {
            SavedConfig.Write(new SavedController("Old name", controllertype.om4006, false));
            // Kept byte for byte, so the check after Cancel shows the file was not written.
            byte[] saved = File.ReadAllBytes(SavedConfig.File);
            MainWindow.Run(form =>
            {
                ucController panel = MainWindow.Panels(form).Single();
                OpenDeviceSetup(form, setup =>
                {
                    Discover(setup);
                    Grid(setup).Rows[0].Cells["FriendlyName"].Value = "New name";
                    Click(setup, "btnCancel");
                });

                Assert.Equal(saved, File.ReadAllBytes(SavedConfig.File));
                // The same instance remains, so Cancel rebuilt no panel, and the tab keeps the
                // saved name, not the edited one.
                Assert.Same(panel, MainWindow.Panels(form).Single());
                Assert.Equal("Old name", MainWindow.Tabs(form).TabPages[0].Text);
            });
        }

        /// <summary>
        /// Set IP asks for confirmation in a message box first; the test answers Yes.
        /// </summary>
        [Fact]
        public void SetIpSendsTheRowsAddressToItsDeviceAndTheNextDiscoveryListsIt()
        {
            WithDeviceSetup(setup =>
            {
                Discover(setup);
                DataGridView grid = Grid(setup);
                // MAC 02-00-00-00-00-01 is the OM-4006 at 127.0.0.21.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MacAddress"].Value == "02-00-00-00-00-01");

                // Another device's address is refused with a hint on the row, which goes once the
                // row is left.
                grid.CurrentCell = row.Cells["IPAddress"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "127.0.0.22";
                grid.EndEdit();
                Assert.Equal("Please verify that both the name and IP Addresses are unique.", row.ErrorText);
                grid.CancelEdit();
                grid.CurrentCell = grid.Rows[row.Index + 1].Cells["IPAddress"];
                Assert.Equal("", row.ErrorText);

                // Set directly, without going through validation, to an address no device in
                // Devices has.
                row.Cells["IPAddress"].Value = "127.0.0.99";
                // Kept so the test can see this DataRow become detached when the discovery after
                // Set IP clears the list.
                DataRow listed = ((DataRowView)row.DataBoundItem).Row;

                // Clicking the row's Set IP button opens the confirmation, which the timer answers
                // with Yes.
                WhileDialogOpens(IsQuestion, dialog => dialog.DialogResult = DialogResult.Yes,
                                 () => ClickCell(grid, "btnSetValues", row.Index));

                // The discovery that follows starts by clearing the list.
                Assert.True(Ui.WaitUntil(() => listed.RowState == DataRowState.Detached && Status(setup).StartsWith("Auto configuration completed")), Status(setup));
                // The new address now belongs to the same MAC, and the list still holds all eight
                // devices.
                Assert.Equal("02-00-00-00-00-01", grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["IPAddress"].Value == "127.0.0.99").Cells["MacAddress"].Value);
                Assert.Equal(8, grid.Rows.Count);
                // The address is set by hand, so the device is told not to use DHCP.
                Assert.Contains("02-00-00-00-00-01,OM-4006:S4006,127.0.0.99,127.0.0.1,255.0.0.0,0", File.ReadAllLines(AutoConfig.DeviceListFile));
            });
        }

        /// <summary>
        /// Ctrl+Shift+Alt+U shows the hidden Upgrade column; its button asks for a file name and
        /// the upgrade's result shows in the status bar.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 1, 2, 3 }, "127.0.0.21", "Upgrade successfully initiated.   Please wait for 'OM4006:S4006' to power down, inidicating the upgrade is finished.")]
        [InlineData(new byte[0], "127.0.0.21", "Upgrade failed.  An unexpected error occured during upgrade of 'OM4006:S4006'.")]
        [InlineData(new byte[] { 1, 2, 3 }, "127.0.0.99", "Upgrade failed.  Unable to connect to OM4006:S4006.")]
        public void UpgradeShowsItsResultInTheStatusBar(byte[] firmware, string ipAddress, string result)
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, firmware);
            try
            {
                WithDeviceSetup(setup =>
                {
                    Discover(setup);
                    DataGridView grid = Grid(setup);
                    Assert.False(grid.Columns["btnUpgrade"].Visible);
                    // OnKeyUp is protected on Control, so the key combination is delivered by
                    // reflection rather than by a real key press.
                    typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic)
                                   .Invoke(grid, new object[] { new KeyEventArgs(Keys.U | Keys.Control | Keys.Shift | Keys.Alt) });
                    Assert.True(grid.Columns["btnUpgrade"].Visible);

                    int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["MacAddress"].Value == "02-00-00-00-00-01").Index;
                    // The row's IP decides where the upgrade is sent, which is how the last case
                    // reaches no device.
                    grid.Rows[row].Cells["IPAddress"].Value = ipAddress;
                    // The timer fills in and confirms the file name dialog while the button click
                    // waits inside it.
                    WhileDialogOpens(dialog => dialog is UpgradeFilenameEntry, dialog =>
                    {
                        dialog.Controls.Find("txtBinaryFileName", true).Single().Text = file;
                        Click(dialog, "btnOK");
                    }, () => ClickCell(grid, "btnUpgrade", row));

                    Assert.True(Ui.WaitUntil(() => Status(setup) == result), Status(setup));
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        // ---- helpers ----

        private static void AssertStartsWithBenchReceiver(MainForm form)
        {
            // Exactly one tab, named as saved.
            Assert.Equal("Bench receiver", MainWindow.Tabs(form).TabPages.Cast<TabPage>().Single().Text);
            ucController panel = MainWindow.Panels(form).Single();
            // The OM-4245 chosen in the dialog is shown with a ucController42xx panel.
            Assert.IsType<ucController42xx>(panel);
            // The usage type chosen on the old panel's laser control carries over, and the
            // controller reaches running without the test connecting it.
            Assert.Equal(laserusagetype.Reference, ((ucControllerLaser)panel).laserControls[1].LaserUsageType);
            Assert.True(Ui.WaitUntil(() => panel.Controller.Status == ControllerStatus.running));
        }

        /// <summary>
        /// Chooses Device Setup in the main window's menu and hands the dialog to act, which
        /// closes it.
        /// </summary>
        private static void OpenDeviceSetup(MainForm form, Action<DeviceSetup> act)
        {
            // The menu strip msMain is found by name and the command by its key in Items.
            ToolStripMenuItem command = (ToolStripMenuItem)((MenuStrip)form.Controls.Find("msMain", true).Single()).Items["deviceSetupToolStripMenuItem"];
            WhileDialogOpens(dialog => dialog is DeviceSetup, dialog => act((DeviceSetup)dialog), command.PerformClick);
        }

        /// <summary>
        /// Runs open, which shows a modal dialog, while a timer waits for the dialog to appear
        /// among the open forms and hands it to act, which closes it. A failure in act cancels the
        /// dialog and is thrown once open has returned.
        /// </summary>
        private static void WhileDialogOpens(Func<Form, bool> isDialog, Action<Form> act, Action open)
        {
            // open blocks in the modal dialog's message loop. That loop delivers this Windows
            // Forms timer's ticks on this thread, and each tick, 50 ms apart, checks for the
            // dialog.
            Exception failure = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // Only visible forms count, so a form created but not yet shown is skipped
                    // until a later tick.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && isDialog(f));
                    if (dialog == null)
                        return;
                    // The timer is stopped before act, so act runs only once even if it pumps
                    // messages while more ticks are due.
                    timer.Stop();
                    try
                    {
                        act(dialog);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        // Cancelling closes the modal dialog so that open can return; without it
                        // the test would stay blocked in the dialog.
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                open();
            }
            // If the dialog never appeared, open still returns, the timer is disposed with the
            // using block, and nothing is thrown; a captured failure is rethrown with its stack
            // trace.
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        private static bool IsQuestion(Form dialog)
        {
            // Any visible open form that is neither the setup dialog nor the main window is taken
            // as the question being waited for.
            return !(dialog is DeviceSetup || dialog is MainForm);
        }

        /// <summary>
        /// A click on a button cell, as the grid reports it.
        /// </summary>
        private static void ClickCell(DataGridView grid, string column, int row)
        {
            // OnCellContentClick is protected; invoking it gives the grid the event a mouse click
            // on that button cell would raise.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        }

        private static string Row(string friendlyName, string name, string ipAddress, controllertype type)
        {
            // The model is cast to int to match the value held in the ControllerType cell.
            return String.Join("|", friendlyName, name, ipAddress, (int)type);
        }

        private static void WithDeviceSetup(Action<DeviceSetup> test)
        {
            // Shown modeless so the test can work the dialog from this thread; DoEvents lets it
            // finish loading before the test acts.
            using (DeviceSetup setup = new DeviceSetup())
            {
                setup.Show();
                Application.DoEvents();
                test(setup);
                setup.Close();
            }
        }

        private static void Discover(DeviceSetup setup)
        {
            Click(setup, "btnAutoConfigure");
            // Waits for the status bar to report completion, and puts the last status text into
            // the failure message.
            Assert.True(Ui.WaitUntil(() => Status(setup).StartsWith("Auto configuration completed")), Status(setup));
        }

        private static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true).Single()).PerformClick();
        }

        private static DataGridView Grid(DeviceSetup setup)
        {
            return (DataGridView)setup.Controls.Find("dgvControllerConfig", true).Single();
        }

        private static string Status(DeviceSetup setup)
        {
            // tsslStatusMessage is private, so it is read by reflection.
            return ((ToolStripStatusLabel)typeof(DeviceSetup).GetField("tsslStatusMessage", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(setup)).Text;
        }
    }
}
