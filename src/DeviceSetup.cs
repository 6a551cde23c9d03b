/*
 * Lets the user view and edit network settings for laser sources in a typed DataSet bound to the
 * grid, loaded from XML when the form loads and written back on OK. AutoConfig events are posted
 * to the UI thread with BeginInvoke and handled in UpdateAutoConfigState, which fills the
 * Controller table with the devices it finds. Grid buttons either send a manually entered IP setup
 * through AutoConfig or start a firmware upgrade, whose status events come back the same way. On
 * OK, each controller's ConfigurationUsageType rows are fitted to its type's MaxLasers, and its
 * friendly name and auto start flag are copied into ControllerFriendlyName before saving.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using DevComponents.DotNetBar;

using Laser_ReceiverAPI;

#endregion

namespace LaserReceiverControlPanel
{
    /// <summary>
    /// Allows manual or automatic configuration of laser sources that connect to the control panel.
    /// </summary>
    public partial class DeviceSetup : DevComponents.DotNetBar.Office2007Form
    {
        #region Public Properties

        /// <summary>
        /// Returns a reference to the ControllerConfig typed DataSet.
        /// </summary>
        public ControllerConfig Controllers
        {
            // Returns the designer-created DataSet that the grid's binding sources read, so
            // callers see the rows as they were edited and saved.
            get { return controllerConfig; }
        }

        #endregion

        #region Protected Member Variables

        protected Dictionary<string, ManualResetEvent> arrConnectSucceeded =
          new Dictionary<string, ManualResetEvent>();

        protected Dictionary<string, ManualResetEvent> arrConnectFailed =
          new Dictionary<string, ManualResetEvent>();

        /// <summary>
        /// Created once in the constructor and used both for discovery and for sending manual IP
        /// settings; OK stops it.
        /// </summary>
        private AutoConfig autoConfig;

        /// <summary>
        /// Replaced on each upgrade click; ControllerStatusUpdate reads DeviceName from this field,
        /// so its messages always name the most recently started upgrade.
        /// </summary>
        private LaserControllerBase laserController;

        #endregion


        #region Public Functions

        #endregion

        #region Initialization and Closing

        public DeviceSetup()
        {
            InitializeComponent();

            // Register it with the Office 2007 color table.
            this.Office2007ColorTable = DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Silver;

            // The broadcast port setting is converted to int here, so a value that cannot be
            // converted makes the constructor throw.
            autoConfig = new AutoConfig(5000, Convert.ToInt32(Properties.Settings.Default.BroadcastPort));
            // Subscribed once for the life of the form; every discovery and manual IP run reports
            // through this handler.
            autoConfig.AutoConfigurationEvent += new EventHandler<AutoConfigurationEventArgs>(autoConfig_AutoConfigurationEvent);
        }

        #endregion

        #region Auto Configruation of Devices


        /// <summary>
        /// Runs on whatever thread AutoConfig raises the event on; it only forwards the arguments
        /// to the UI thread.
        /// </summary>
        void autoConfig_AutoConfigurationEvent(object sender, AutoConfigurationEventArgs e)
        {
            EventHandler<AutoConfigurationEventArgs> localhandler =
        new EventHandler<AutoConfigurationEventArgs>(UpdateAutoConfigState);
            // BeginInvoke queues UpdateAutoConfigState on the form's thread without blocking the
            // caller, which is needed because the handler changes controls and the DataSet the
            // grid is bound to. The IsDisposed check skips posting once the form is gone.
            if (localhandler != null) { if (!this.IsDisposed) { this.BeginInvoke(localhandler, new Object[] { sender, e }); } }
        }


        /// <summary>
        /// Handles the state changes reported by the auto configuration routine.
        /// Newly located devices are added to the Controller table.  A device keeps
        /// its saved friendly name if it has one; otherwise its name is made from
        /// the controller type name and the rest of its ID string.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void UpdateAutoConfigState(object sender, AutoConfigurationEventArgs e)
        {
            if (e.AutoConfigurationState == AutoConfigurationState.deviceadded)
            {

                // Rows.Find looks up the Controller table's primary key, so a device reported
                // twice in one run is added only once, and a report with an empty MAC address is
                // ignored.
                if (!String.IsNullOrEmpty(e.MacAddress.MACAddress) && controllerConfig.Tables["Controller"].Rows.Find(e.MacAddress.MACAddress) == null)
                {

                    // Drops a '-' or 'Y' that sits right before a colon, e.g. 'AB-:12' becomes
                    // 'AB:12' and 'ABY:12' becomes 'AB:12'.
                    string defaultControllerItemDisplay = e.MacAddress.ID_String.Replace("-:", ":");
                    defaultControllerItemDisplay = defaultControllerItemDisplay.Replace("Y:", ":");

                    // Starts as the cleaned ID; it is replaced below either by a saved friendly
                    // name or by a name built from the controller type.
                    string controllerItemDisplay = defaultControllerItemDisplay;

                    bool autoStart = false;
                    // A friendly name saved on an earlier OK takes priority, which is how names
                    // survive the table being cleared at the start of each run.
                    if (controllerConfig.Tables["ControllerFriendlyName"].Rows.Find(e.MacAddress.MACAddress) != null)
                    {
                        controllerItemDisplay = controllerConfig.Tables["ControllerFriendlyName"].Rows.Find(e.MacAddress.MACAddress)["FriendlyName"].ToString();
                        // Convert.ToBoolean throws on DBNull, so a missing AutoStart is first
                        // stored as false in the saved row.
                        if (DBNull.Value.Equals(controllerConfig.Tables["ControllerFriendlyName"].Rows.Find(e.MacAddress.MACAddress)["AutoStart"]))
                        {
                            controllerConfig.Tables["ControllerFriendlyName"].Rows.Find(e.MacAddress.MACAddress)["AutoStart"] = false;
                        }
                        autoStart = Convert.ToBoolean(controllerConfig.Tables["ControllerFriendlyName"].Rows.Find(e.MacAddress.MACAddress)["AutoStart"]);
                    }
                    else
                    {
                        // Keeps everything from the first colon and puts the type name before it,
                        // e.g. 'AB:12' detected as om4106 gives 'OM4106:12'. The cleaned ID must
                        // contain a colon; with none, IndexOf gives -1 and Substring throws.
                        controllerItemDisplay = ControllerTypeName(ControllerTypeFromID(e.MacAddress.ID_String)) + defaultControllerItemDisplay.Substring(defaultControllerItemDisplay.IndexOf(':'));
                    }


                    try
                    {
                        // Values are positional and must follow the Controller table's column
                        // order. A DataSet constraint, such as a duplicate value, makes Rows.Add
                        // throw.
                        controllerConfig.Tables["Controller"].Rows.Add(new object[] { e.MacAddress.MACAddress, controllerItemDisplay, defaultControllerItemDisplay, e.MacAddress.IPAddress, e.MacAddress.newParameters.Use_dhcp, e.MacAddress.newParameters.GatewayAsString, e.MacAddress.newParameters.NetmaskAsString, ControllerTypeFromID(e.MacAddress.ID_String), autoStart });
                    }
                    catch (Exception ex)
                    {
                        // The failing device is skipped and later reports are still handled.
                        MessageBox.Show(this, String.Format("Unable to add the controller located at IP Address {0}\nThis may be caused by a conflicting IP address. \n\nError was {1}", e.MacAddress.IPAddress, ex.Message), "Auto Configuartion Error");
                    }
                }
            }
            else if (e.AutoConfigurationState == AutoConfigurationState.starting)
            {
                this.Cursor = Cursors.WaitCursor;

                // Each run rebuilds the device list from scratch; saved names and flags stay in
                // ControllerFriendlyName.
                controllerConfig.Tables["Controller"].Rows.Clear();
                dgvControllerConfig.Refresh();

                tsslStatusMessage.Text = "Attempting to locate Zalrotor devices.  Please wait...";
            }
            else if (e.AutoConfigurationState == AutoConfigurationState.statusmessage)
            {
                // Progress messages keep the wait cursor on in case an earlier state reset it.
                tsslStatusMessage.Text = e.Result;
                this.Cursor = Cursors.WaitCursor;
            }
            else if (e.AutoConfigurationState == AutoConfigurationState.finishedsuccessfully)
            {
                // The count is the whole Controller table, which the starting state cleared, so it
                // matches the devices added in this run.
                tsslStatusMessage.Text = String.Format("Auto configuration completed successfully.  Located {0} device(s).", controllerConfig.Tables["Controller"].Rows.Count);
                this.Cursor = Cursors.Default;
            }
            else if (e.AutoConfigurationState == AutoConfigurationState.error)
            {
                // A fatal error ends the run, so the cursor is reset here too.
                epDeviceSetup.SetError(btnAutoConfigure, "Auto configuration failed with a fatal error.  See status bar for details...");
                // The message goes in the status bar and the stack trace in its tooltip, so the
                // details stay reachable without a dialog.
                tsslStatusMessage.Text = e.TheException.Message;
                tsslStatusMessage.ToolTipText = e.TheException.StackTrace;
                this.Cursor = Cursors.Default;
            }
            else if (e.AutoConfigurationState == AutoConfigurationState.finishedwitherrors)
            {
                tsslStatusMessage.Text = e.Result;
                this.Cursor = Cursors.Default;
            }
        }

        private void DeviceSetup_Load(object sender, EventArgs e)
        {

            // Reads from a fixed folder under the user's Personal folder; a missing file or folder
            // makes ReadXml throw here. OK writes back to the same path.
            controllerConfig.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\MireTra\\LRCP\\ControllerConfig.xml");
        }

        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited so its value is in the DataSet before the rows
            // are read below.
            dgvControllerConfig.EndEdit();


            foreach (ControllerConfig.ControllerRow controller in controllerConfig.Tables["Controller"].Rows)
            {
                // Needs a ControllerType row whose key matches the controller's type; MaxLasers is
                // read from it right away.
                ControllerConfig.ControllerTypeRow ct = (ControllerConfig.ControllerTypeRow)controllerConfig.Tables["ControllerType"].Rows.Find(controller.ControllerType);



                // Laser numbers run from 1 to MaxLasers; with MaxLasers 2 this makes sure rows
                // exist for lasers 1 and 2.
                for (int x = 1; x <= ct.MaxLasers; ++x)
                {
                    // Make sure there is at least 1 default entry for each laser.
                    ControllerConfig.ConfigurationUsageTypeRow[] cutArr = (ControllerConfig.ConfigurationUsageTypeRow[])controllerConfig.Tables["ConfigurationUsageType"].Select(String.Format("MacAddress = '{0}' and LaserNumber = {1}", controller.MacAddress, x));
                    if (cutArr.Length == 0)
                    {
                        // Positional values: the MAC address and laser number are the last two
                        // fields, and the first three are fixed values for a new default entry.
                        controllerConfig.Tables["ConfigurationUsageType"].Rows.Add(new object[] { null, 1, 1, controller.MacAddress, x });
                    }
                }

                // Select returns an array, so removing rows inside the loop does not disturb it;
                // with MaxLasers 2, rows for laser 3 and above are removed.
                foreach (ControllerConfig.ConfigurationUsageTypeRow configurationUsageTypeRow in (ControllerConfig.ConfigurationUsageTypeRow[])controllerConfig.Tables["ConfigurationUsageType"].Select(String.Format("MacAddress = '{0}' and LaserNumber > {1}", controller.MacAddress, ct.MaxLasers)))
                {
                    // Remove any entries for lasers greater than the loaded controller max laser configuration
                    controllerConfig.Tables["ConfigurationUsageType"].Rows.Remove(configurationUsageTypeRow);
                }



                // Keyed by MAC address; this copy is what UpdateAutoConfigState reads back after
                // the Controller table is cleared on the next run.
                ControllerConfig.ControllerFriendlyNameRow cfnr =
         (ControllerConfig.ControllerFriendlyNameRow)controllerConfig.Tables["ControllerFriendlyName"].Rows.Find(controller.MacAddress);
                if (cfnr == null)
                {
                    controllerConfig.Tables["ControllerFriendlyName"].Rows.Add(new object[] { controller.MacAddress, controller.FriendlyName, controller.AutoStart });
                }
                else
                {
                    cfnr.FriendlyName = controller.FriendlyName;
                    cfnr.AutoStart = controller.AutoStart;
                }
            }

            // Writes the whole DataSet, including the Controller rows, to the path read in
            // DeviceSetup_Load.
            controllerConfig.WriteXml(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\MireTra\\LRCP\\ControllerConfig.xml");

            // The button's DialogResult closes the dialog once this handler returns.
            autoConfig.Stop();

        }

        private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Marks the row with a message and cancels the operation that raised the error instead
            // of letting it surface as an exception.
            dgvControllerConfig.Rows[e.RowIndex].ErrorText = "Please verify that both the name and IP Addresses are unique.";
            e.Cancel = true;
        }

        private void dgvControllerConfig_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the message set by the data error handler once the user moves off the row.
            dgvControllerConfig.Rows[e.RowIndex].ErrorText = "";
        }

        private void btnAutoConfigure_Click(object sender, EventArgs e)
        {
            // Discovery runs asynchronously; results arrive through AutoConfigurationEvent.
            autoConfig.Start();
        }

        private void controllerConfigBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void dgvControllerConfig_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Columns are matched by name, so renaming a designer column breaks this dispatch.
            if (dgvControllerConfig.Columns[e.ColumnIndex].Name == "btnSetValues")
            {
                // The message shows the IP as currently edited in the row; answering No leaves the
                // device unchanged.
                if (MessageBox.Show(String.Format("You are about to change your IP address to '{0}'.\nPlease write the IP Address down or save a screenshot.\nLosing the IP Address will require the laser source to be\nconnected to a DHCP Router.\n\nAre you sure you want to do this?",
                                                  (string)dgvControllerConfig.Rows[e.RowIndex].Cells["IPAddress"].Value),
                                    "IP Address Change Warning",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }

                MacAddress newAddress = new MacAddress();
                // These direct string casts need the cells to hold strings; a DBNull value makes
                // the cast throw.
                newAddress.MACAddress = (string)dgvControllerConfig.Rows[e.RowIndex].Cells["MacAddress"].Value;
                newAddress.newParameters.GatewayAsString = (string)dgvControllerConfig.Rows[e.RowIndex].Cells["Gateway"].Value;
                newAddress.newParameters.IP_AddressAsString = (string)dgvControllerConfig.Rows[e.RowIndex].Cells["IPAddress"].Value;
                newAddress.newParameters.NetmaskAsString = (string)dgvControllerConfig.Rows[e.RowIndex].Cells["Netmask"].Value;
                // The address is set manually, so DHCP is off.
                newAddress.newParameters.Use_dhcp = 0;

                // Sends the edited settings to the device with this MAC address; progress comes
                // back through the same state handler as discovery.
                autoConfig.Start(newAddress);
            }
            // This column stays hidden until it is toggled with the key combination in
            // dgvControllerConfig_KeyUp.
            if (dgvControllerConfig.Columns[e.ColumnIndex].Name == "btnUpgrade")
            {
                UpgradeFilenameEntry ufe = new UpgradeFilenameEntry();

                if (ufe.ShowDialog(this) == DialogResult.OK)
                {
                    // The controller type is always om4106 whatever the row says; the other
                    // literal arguments are passed as they stand.
                    laserController = new LaserControllerBase((string)dgvControllerConfig.Rows[e.RowIndex].Cells["FriendlyName"].Value,
                                                              controllertype.om4106,
                                                              "",
                                                              (string)dgvControllerConfig.Rows[e.RowIndex].Cells["IPAddress"].Value,
                                                              2,
                                                              Properties.Settings.Default.FTP_IPAddress,
                                                              false, null, 0.0, 0.0, 0.0, 0.2);

                    // Subscribing before Start makes sure the early connecting status reaches the
                    // handler.
                    laserController.ControllerStatusEvent += new EventHandler<ControllerStatusEventArgs>(laserController_ControllerStatusEvent);
                    laserController.Start();
                    laserController.Upgrade(ufe.BinaryFileName);
                }
            }
        }


        /// <summary>
        /// ControllerStatusEvent handler for the upgrade controller.
        /// </summary>
        /// <param name="sender">Source of event.</param>
        /// <param name="e">Arguments associated with event.</param>
        protected void laserController_ControllerStatusEvent(object sender, ControllerStatusEventArgs e)
        {
            EventHandler<ControllerStatusEventArgs> localhandler =
              new EventHandler<ControllerStatusEventArgs>(ControllerStatusUpdate);
            // Same marshalling as the auto configuration event, but the form itself is passed as
            // the sender.
            if (localhandler != null) { if (!this.IsDisposed) { this.BeginInvoke(localhandler, new Object[] { this, e }); } }
        }


        /// <summary>
        /// Callback to Update the status of the Upgrade Process.
        /// </summary>
        /// <param name="sender">Source of event.</param>
        /// <param name="e">Event Arguments</param>
        protected void ControllerStatusUpdate(object sender, ControllerStatusEventArgs e)
        {
            if (e.Status == ControllerStatus.connecting)
            {
                tsslStatusMessage.Text = String.Format("Connecting to '{0}'.  Please wait...", laserController.DeviceName);
            }
            else if (e.Status == ControllerStatus.connected)
            {
                tsslStatusMessage.Text = String.Format("Attempting upgrade of '{0}'.  Please wait...", laserController.DeviceName);
            }
            else if (e.Status == ControllerStatus.upgradesucceeded)
            {
                tsslStatusMessage.Text = String.Format("Upgrade successfully initiated.   Please wait for '{0}' to power down, inidicating the upgrade is finished.", laserController.DeviceName);
                // Each final status stops the controller, so a later upgrade click can start a new
                // one.
                laserController.Stop();
            }
            else if (e.Status == ControllerStatus.unabletoconnect)
            {
                tsslStatusMessage.Text = String.Format("Upgrade failed.  Unable to connect to {0}.", laserController.DeviceName);
                laserController.Stop();
            }
            else if (e.Status == ControllerStatus.upgradefailed)
            {
                tsslStatusMessage.Text = String.Format("Upgrade failed.  An unexpected error occured during upgrade of '{0}'.", laserController.DeviceName);
                laserController.Stop();
            }
        }

        private void dgvControllerConfig_KeyUp(object sender, KeyEventArgs e)
        {
            // All three modifiers plus U are needed; each press flips the column's visibility.
            if ((e.KeyCode == Keys.U) && e.Shift && e.Alt && e.Control)
            {
                dgvControllerConfig.Columns["btnUpgrade"].Visible = !dgvControllerConfig.Columns["btnUpgrade"].Visible;
            }
        }

        private void dgvControllerConfig_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Fires for committed value changes; RowIndex below zero means a header cell and is
            // ignored.
            if (e.ColumnIndex == ControllerType.Index)  // Controller Type field has changed.
            {
                if (e.RowIndex >= 0)
                {
                    // Reads the detected Name, not the friendly name, so the suffix comes from the
                    // device's own ID.
                    string autoNameString = dgvControllerConfig.Rows[e.RowIndex].Cells["DeviceName"].Value.ToString();

                    if (autoNameString.IndexOf(':') > -1)
                    {
                        // Only asks when the name has a colon to split on, e.g. 'AB:12' changed to
                        // om2210 becomes 'OM2210:12' on Yes.
                        DialogResult nameChangeResult = MessageBox.Show("Would you like to update the friendly name to reflect the model change?\n\nPress 'Yes' to update the friendly name.\nPress 'No' to keep the existing name. ",
                                       "Friendly Name Change", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (nameChangeResult == DialogResult.Yes)
                        {

                            dgvControllerConfig.Rows[e.RowIndex].Cells["FriendlyName"].Value = ControllerTypeName((controllertype)dgvControllerConfig.Rows[e.RowIndex].Cells["ControllerType"].Value) + autoNameString.Substring(autoNameString.IndexOf(':'));

                        }
                    }
                    else
                    {
                        // Without a colon there is no suffix to keep, so the friendly name is
                        // reset to the detected name without asking.
                        dgvControllerConfig.Rows[e.RowIndex].Cells["FriendlyName"].Value = autoNameString;
                    }
                }
            }
        }

        /// <summary>
        /// Any value not listed, including om5110 and om5110y, falls through to 'OM5110'.
        /// </summary>
        protected string ControllerTypeName(controllertype controllerType)
        {
            switch (controllerType)
            {
                case (controllertype.om4006):
                    return "OM4006";
                case (controllertype.om4106):
                    return "OM4106";
                case (controllertype.om2210):
                    return "OM2210";
                case (controllertype.om2012):
                    return "OM2012";
                case (controllertype.om4225):
                    return "OM4225";
                case (controllertype.om4245):
                    return "OM4245";
                default:
                    return "OM5110";
            }
        }

        protected controllertype ControllerTypeFromID(string uniqueID)
        {
            // Order matters because Contains also matches longer IDs: the 'Y' and '-' forms of
            // 5110 must be tested before plain 5110, e.g. 'OM5110-7' gives om5110y. Matching is
            // case-sensitive, OM-3105 maps to om4106, and anything else gives om4006.
            if (uniqueID.Contains("OM-4245") || uniqueID.Contains("OM4245"))
            {
                return controllertype.om4245;
            }
            else if (uniqueID.Contains("OM-4225") || uniqueID.Contains("OM4225"))
            {
                return controllertype.om4225;
            }
            else if (uniqueID.Contains("OM-5110Y") || uniqueID.Contains("OM5110Y"))
            {
                return controllertype.om5110y;
            }
            else if (uniqueID.Contains("OM-5110-") || uniqueID.Contains("OM5110-"))
            {
                return controllertype.om5110y;
            }
            else if (uniqueID.Contains("OM-5110") || uniqueID.Contains("OM5110"))
            {
                return controllertype.om5110;
            }
            else if (uniqueID.Contains("OM-4106") || uniqueID.Contains("OM4106"))
            {
                return controllertype.om4106;
            }
            else if (uniqueID.Contains("OM-3105") || uniqueID.Contains("OM3105"))
            {
                return controllertype.om4106;
            }
            else if (uniqueID.Contains("OM-2210") || uniqueID.Contains("OM2210"))
            {
                return controllertype.om2210;
            }
            else if (uniqueID.Contains("OM-2012") || uniqueID.Contains("OM2012"))
            {
                return controllertype.om2012;
            }
            else
            {
                return controllertype.om4006;
            }
        }

        private void dgvControllerConfig_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancels the error without setting a row message.
            e.Cancel = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

            // Discards the cell edit in progress; unlike OK, nothing is written to the XML file.
            dgvControllerConfig.CancelEdit();
        }

        private void DeviceSetup_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
    }
}
