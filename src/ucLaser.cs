/*
 * Presents one laser of a laser controller as a panel: it shows readings from the laser object's
 * Actual* properties and sends user edits to its Desired* properties. A constructor binds the
 * control to a controller, a laser number and a configuration data set, whose row for this MAC
 * address and laser number supplies the usage type. After that, callers set Connected and call
 * UpdateValues repeatedly to refresh ranges, readings and error icons, and can call
 * SetDefaultValues or ConfigurationLoaded to seed the editors. The shared updatingValues flag
 * marks changes made by code, so ValueChanged handlers do not echo them back to the laser. A
 * status timer flags a timeout when updates stop arriving, and a background worker runs a
 * clean-sweep scan on LaserITLAPure lasers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Laser_ReceiverAPI;

namespace LaserReceiverControlPanel
{
    public class ucLaser : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Speed of light in km/s. Dividing it by a frequency in THz gives a wavelength in nm, so
        /// 193.1 THz becomes about 1552.524 nm.
        /// </summary>
        const double CSpeed = 299792.458;

        Dictionary<Byte, LaserBase> lasers;
        /// <summary>
        /// Index into laserController.Lasers. The Laser property looks it up on every access, so it
        /// always sees the laser currently stored under this number.
        /// </summary>
        Byte laserNumber;
        /// <summary>
        /// Used only to build the configuration filter, together with the laser number.
        /// </summary>
        string macAddress;
        LaserControllerBase laserController;
        bool connected;
        ControllerConfig config;
        /// <summary>
        /// True while code is writing to editors. The ValueChanged handlers check it so that
        /// programmatic updates are not sent to the laser as new desired values.
        /// </summary>
        bool updatingValues;
        /// <summary>
        /// Set by any text or value change in diWavelength and cleared when the field gains focus,
        /// so diWavelength_Leave recomputes the channel only after an edit made during that visit.
        /// </summary>
        protected bool wavelengthChanged;

        /// <summary>
        /// Reads and writes through the controller's collection, so laserController must be set
        /// before any member that touches Laser is used.
        /// </summary>
        public LaserBase Laser
        {
            get { return laserController.Lasers[laserNumber]; }
            set { laserController.Lasers[laserNumber] = value; }
        }

        public LaserControllerBase LaserController
        { 
            get { return laserController; }
            set { laserController = value; }
        }

        /// <summary>
        /// The combo box is set under updatingValues. The value is then written into the first row
        /// of the filtered configuration, and EndEdit commits that row so the data set holds the
        /// new usage type.
        /// </summary>
        public laserusagetype LaserUsageType
        {
            get { return (laserusagetype)cbUsageType.SelectedValue; }
            set {
                updatingValues = true;
                cbUsageType.SelectedValue = value; 
                updatingValues = false;                

                // Skips the write when there is no bound configuration or the filter matched no
                // row.
                if (bsConfiguration != null && bsConfiguration.Count > 0 && bsConfiguration[0] != null)
                {
                    (bsConfiguration[0] as System.Data.DataRowView)["UsageTypeID"] = value;
                    (bsConfiguration[0] as System.Data.DataRowView).EndEdit();
                }

            }
        }

        /// <summary>
        /// Runs InitializeComponent through this(), then points both binding sources at the
        /// caller's configuration instead of the designer's empty data set.
        /// </summary>
        public ucLaser(LaserControllerBase controller, Byte laserNumber, string macAddress, ControllerConfig config, bool showLaserNumber)
            : this()
        {
            this.laserController = controller;
            this.laserNumber = laserNumber;
            this.macAddress = macAddress;
            this.config = config;          
            bsUsageType.DataSource = config;
            bsConfiguration.DataSource = config;

            if (showLaserNumber)
                this.lblLaserNumber.Text = Laser.LaserNumber.ToString();
            else
                this.lblLaserNumber.Visible = false;

            // Narrows the configuration to this laser's row. When a row matches, its stored usage
            // type is copied onto the laser.
            bsConfiguration.Filter = string.Format("MacAddress = '{0}' and LaserNumber = {1}", macAddress, Laser.LaserNumber);

            if (bsConfiguration.List.Count > 0)
            {
                System.Data.DataRowView drv = (System.Data.DataRowView)bsConfiguration.List[0];
                // The UsageTypeID column value is cast straight to the enum, so the stored number
                // must match a laserusagetype value.
                Laser.LaserUsageType = (laserusagetype)drv["UsageTypeID"];
            }

            // The slider range is symmetric around zero. For example, a MaximumFineTune of 6000
            // gives -6000..6000, which replaces the designer's ±15000.
            sldrFineTune.Minimum = -laserController.Lasers[laserNumber].MaximumFineTune;
            sldrFineTune.Maximum = laserController.Lasers[laserNumber].MaximumFineTune;

        }

        /// <summary>
        /// Only LaserITLAPure lasers keep the advanced scan panel. For any other type the panel is
        /// removed and the main panel grows by the panel's height, so the control's overall layout
        /// keeps its size.
        /// </summary>
        public void AdjustSizeBasedOnLaserType()
        {
            //if this is not a pure laser, get rid of the advanced options (scan speed).
            if (!(Laser is LaserITLAPure))
            {                
                // The Contains check means a second call finds nothing to remove and leaves the
                // height unchanged.
                if (Controls.Contains(epAdvanced))
                {                    
                    int sizeOfAdvPanel = epAdvanced.Size.Height;
                    pnlLaserControls.Size = new System.Drawing.Size(pnlLaserControls.Size.Width, pnlLaserControls.Size.Height + sizeOfAdvPanel);
                    this.Controls.Remove(epAdvanced);                    
                }                               
            }            
        }

        /// <summary>
        /// Same setup as the plain constructor, plus a coloured title bar with a visible title.
        /// </summary>
        public ucLaser(LaserControllerBase controller, Byte laserNumber, string macAddress, ControllerConfig config, bool showLaserNumber, System.Drawing.Color color)
            : this()
        {
            this.laserController = controller;
            this.laserNumber = laserNumber;
            this.macAddress = macAddress;
            this.config = config;
            bsUsageType.DataSource = config;
            bsConfiguration.DataSource = config;

            pnlLaser.Style.BackColor1.Color = color;
            pnlLaser.Style.BackColor2.Color = color;

            lblTitle.Visible = true;
            // Gray gets a black title. Every other colour gets a white title.
            if (color == System.Drawing.Color.Gray)
                lblTitle.ForeColor = System.Drawing.Color.Black;
            else
                lblTitle.ForeColor = System.Drawing.Color.White;

            if (showLaserNumber)
                this.lblLaserNumber.Text = Laser.LaserNumber.ToString();
            else
                this.lblLaserNumber.Visible = false;

            bsConfiguration.Filter = string.Format("MacAddress = '{0}' and LaserNumber = {1}", macAddress, Laser.LaserNumber);

            if (bsConfiguration.List.Count > 0)
            {
                System.Data.DataRowView drv = (System.Data.DataRowView)bsConfiguration.List[0];
                Laser.LaserUsageType = (laserusagetype)drv["UsageTypeID"];
            }

            sldrFineTune.Minimum = -laserController.Lasers[laserNumber].MaximumFineTune;
            sldrFineTune.Maximum = laserController.Lasers[laserNumber].MaximumFineTune;

        }

        /// <summary>
        /// Chains to the five-argument constructor with the laser number shown, then applies the
        /// same filter, usage-type copy and slider range again.
        /// </summary>
        public ucLaser(LaserControllerBase controller, Byte laserNumber, string macAddress, ControllerConfig config)
            : this(controller, laserNumber, macAddress, config, true)
        {
            bsConfiguration.Filter = string.Format("MacAddress = '{0}' and LaserNumber = {1}", macAddress, Laser.LaserNumber);

            if (bsConfiguration.List.Count > 0)
            {
                System.Data.DataRowView drv = (System.Data.DataRowView)bsConfiguration.List[0];
                Laser.LaserUsageType = (laserusagetype)drv["UsageTypeID"];
            }

            sldrFineTune.Minimum = -laserController.Lasers[laserNumber].MaximumFineTune;
            sldrFineTune.Maximum = laserController.Lasers[laserNumber].MaximumFineTune;
        }


        /// <summary>
        /// A single help window per control, reused on every help click.
        /// </summary>
        HelpComponent helpComponent = new HelpComponent(componenthelptype.laser);

        public ucLaser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting false resets the display through SetPowerOffDefaults. Setting true changes
        /// nothing on screen until the next UpdateValues.
        /// </summary>
        public bool Connected
        {
            get
            {
                return connected;
            }
            set
            {
                connected = value;
                if (!connected)
                    SetPowerOffDefaults();
            }
        }

        /// <summary>
        /// Shows "nc" and zero fine tune. updatingValues is held so the slider reset does not send
        /// a fine-tune request.
        /// </summary>
        public void SetPowerOffDefaults()
        {
            updatingValues = true;
            btnLaserState.BackColor = System.Drawing.SystemColors.ControlDark;
            btnLaserState.Text = "Off";
            lblChannelRange.Text = "nc";
            lblPowerRange.Text = "nc";
            sldrFineTune.Value = 0;
            lblFineTune.Text = "0";
            lblActualFinetune.Text = "0";
            updatingValues = false;
        }

        /// <summary>
        /// Refreshes the whole panel from the laser. It returns early when there is no laser, no
        /// connection, or the laser is unsupported or absent. The finally block still clears
        /// updatingValues, and any exception is shown in a message box instead of propagating.
        /// </summary>
        public void UpdateValues()
        {
            try
            {
                // Turning the timer off and on restarts its 120 s countdown. Each call to
                // UpdateValues postpones the timeout error in tmrStatusTimeout_Tick. This happens
                // before the null and connection checks, so every call counts.
                tmrStatusTimeout.Enabled = false;
                tmrStatusTimeout.Enabled = true;
                // The slider range is refreshed on every update in case the laser's
                // MaximumFineTune changed.
                sldrFineTune.Minimum = -laserController.Lasers[laserNumber].MaximumFineTune;
                sldrFineTune.Maximum = laserController.Lasers[laserNumber].MaximumFineTune;
                //if this is an ITLAsantur, get rid of controls in the GUI.
                if (Laser is LaserITLASantur)
                {
                    chkCavityLock.Enabled = false;
                    diChannel1.Enabled = false;
                    diPower.Enabled = false;
                    nudPower.Enabled = false;
                    diGridSpacing.Enabled = false;
                }

                if (Laser is LaserITLAPure)
                    chkCavityLock.Text = "Low Noise";
                else
                    chkCavityLock.Text = "Cavity Lock";

                // From this point on, writes to editors count as display updates, not user
                // requests.
                updatingValues = true;
                int numChannels = 1;

                if (Laser == null)
                    return;

                if (!connected)
                    return;

                 //Process any errors
                if (Laser.SetFailedCavityLock)
                    errorProvider1.SetError(chkCavityLock, "Failed to change cavity lock, please retry.");
                else
                    errorProvider1.SetError(chkCavityLock, "");

                // As with cavity lock above, each SetFailed flag puts an error icon on the control
                // that sends that setting. An empty string removes the icon.
                if (Laser.SetFailedChannel)
                    errorProvider1.SetError(nudChannel, "Failed to change channel, please retry.");
                else
                    errorProvider1.SetError(nudChannel, "");

                if (Laser.SetFailedChannel1)
                    errorProvider1.SetError(diChannel1, "Failed to change channel 1, please retry.");
                else
                    errorProvider1.SetError(diChannel1, "");

                if (Laser.SetFailedFineTuneFrequency)
                    errorProvider1.SetError(sldrFineTune, "Failed to change fine tune or fine tune out of range, please retry.");
                else
                    errorProvider1.SetError(sldrFineTune, "");

                if (Laser.SetFailedGridSpacing)
                    errorProvider1.SetError(diGridSpacing, "Failed to change grid spacing, please retry.");
                else
                    errorProvider1.SetError(diGridSpacing, "");

                if (Laser.SetFailedPower)
                    errorProvider1.SetError(diPower, "Failed to change power level, please retry.");
                else
                    errorProvider1.SetError(diPower, "");

                // An unsupported or absent laser disables the title panel and stops here. Only the
                // unsupported case gets a message, and the fields below keep their last values.
                if (!Laser.IsSupported || !Laser.IsPresent)
                {
                    pnlLaser.Enabled = false;
                    if (!Laser.IsSupported)
                        errorProvider1.SetError(lblTitle, "Unrecognized laser type");
                    return;
                }
                else
                    errorProvider1.SetError(lblTitle, "");

                // The on/off display follows ActualEmitting, the laser's reported state, not the
                // last button click.
                if (Laser.ActualEmitting)
                {
                    //Emission is on
                    lblPowerRange.Text = "On";
                    lblPowerRange.Text = Laser.PowerReading.ToString("#0.0## dBm") + "   " + Laser.MW.ToString("##0.### mW");
                    SetLaserDisplay(true);
                    chkCavityLock.Enabled = true;
                }
                else
                {
                    //emission is off
                    lblPowerRange.Text = "Off";
                    SetLaserDisplay(false);
                    chkCavityLock.Enabled = false;
                }


                txtfirstFrequency.Text = Math.Round(Laser.FirstFrequency, 4).ToString("###.0000");
                txtLastFrequency.Text = Math.Round(Laser.LastFrequency, 4).ToString("###.0000");


                diChannel1.MinValue = Math.Round(Laser.FirstFrequency,4);                
                diChannel1.MaxValue = Math.Round(Laser.LastFrequency,4);

                // Wavelength varies inversely with frequency, so the highest frequency sets the
                // minimum wavelength and the lowest sets the maximum.
                diWavelength.MinValue = Math.Round(CSpeed / Laser.LastFrequency, 3);                
                diWavelength.MaxValue = Math.Round(CSpeed / Laser.FirstFrequency, 3);

                // Fields the user is editing keep focus and are not overwritten. Each one is
                // refreshed on a later update after the user leaves it.
                if (!diChannel1.Focused)
                    diChannel1.Value = Math.Round(Laser.ActualChannel1, 4);
                if (!diGridSpacing.Focused)
                    diGridSpacing.Value = Math.Round(Laser.ActualGridSpacing, 4);
                if (!diWavelength.Focused)
                    diWavelength.Value = Math.Round(CSpeed / Laser.ActualFrequency, 3);
                    
                
                // Counts channels from channel 1 to the last frequency. For example, (196.25 −
                // 191.5) / 0.05 + 1 = 96. The decimal conversion keeps a quotient like 95 from
                // landing just below the integer before truncation. Grid spacing 0 keeps
                // numChannels at 1.
                if (Laser.ActualGridSpacing > 0)
                    numChannels = (int)(((decimal)Laser.LastFrequency - (decimal)Laser.ActualChannel1) / (decimal)Laser.ActualGridSpacing) + 1;
                
                // Both channel editors get the same 1..numChannels range, so values copied between
                // them stay valid.
                iiChannel.MaxValue = numChannels;
                iiChannel.MinValue = 1;
                if (!iiChannel.Focused)
                    iiChannel.Value = Laser.ActualChannel;
                nudChannel.Maximum = numChannels;
                nudChannel.Minimum = 1;

                lblChannel.Text = "Channel (1.." + numChannels.ToString("###") + ")";
                lblChannelRange.Text = Math.Round(Laser.ActualFrequency, 4).ToString("##0.0000") + " THz";

                // A frequency reported outside the laser's first-to-last band is shown, and is
                // also flagged with an error icon.
                if (Laser.ActualFrequency > Laser.LastFrequency || Laser.ActualFrequency < Laser.FirstFrequency)
                {
                    errorProvider1.SetError(lblChannelRange, "Invalid frequency.  Laser Power cycle may be required.");
                }
                else
                {
                    errorProvider1.SetError(lblChannelRange, "");
                }

                // The same check box shows cavity lock for Emcore lasers and low noise for Pure
                // lasers. Other types leave it untouched.
                if (Laser is LaserITLAEmcore)
                    chkCavityLock.Checked = Laser.ActualCavityLock;
                else if (Laser is LaserITLAPure)
                    chkCavityLock.Checked = ((LaserITLAPure)Laser).ActualLowNoise;

                // diPower and nudPower get identical ranges, so diPower_Leave can copy one into
                // the other.
                lblPower.Text = "Power (" + Laser.MinimumPower.ToString("##.##") + ".." + Laser.MaximumPower.ToString("##.##") + ") dBm";
                diPower.MaxValue = Laser.MaximumPower;
                diPower.MinValue = Laser.MinimumPower;
                nudPower.Minimum = (decimal)Laser.MinimumPower;
                nudPower.Maximum = (decimal)Laser.MaximumPower;
                lblActualFinetune.Text = Laser.ActualFineTuneFrequency.ToString("###0");


                // For reference lasers with auto-adjust enabled, the laser's desired power is
                // pulled into the power editor on every update.
                if (this.laserController.AutoAdjustReferencePower && this.Laser.LaserUsageType == laserusagetype.Reference)
                {
                    UpdateFromATE(lasercommands.power);
                }

                // The tuning spinner stops once the laser reaches the requested fine tune, or once
                // a fine-tune error is showing.
                if (Laser.DesiredFineTuneFrequency == Laser.ActualFineTuneFrequency || this.errorProvider1.GetError(sldrFineTune) != "")
                {
                    cpFineTune.IsRunning = false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message,"Exception occured updating laser values.");
            }
            finally
            {
                updatingValues = false;
            }
        }

        /// <summary>
        /// Copies a desired value, set outside this control, into the matching editor and clamps it
        /// to the editor's range. For example, desired channel 120 with Maximum 96 shows 96.
        /// updatingValues stops the copy from being sent back.
        /// </summary>
        public void UpdateFromATE(lasercommands command)
        {
            updatingValues = true;
            switch (command)
            {
                case lasercommands.channel:
                    // The >= branch gives the same result as a direct assignment at the maximum.
                    if (Laser.DesiredChannel < nudChannel.Minimum)
                        nudChannel.Value = nudChannel.Minimum;
                    else if (Laser.DesiredChannel >= nudChannel.Maximum)
                        nudChannel.Value = nudChannel.Maximum;
                    else
                        nudChannel.Value = Laser.DesiredChannel;                        
                    break;
                case lasercommands.power:
                    if ((decimal)Laser.DesiredPower < nudPower.Minimum)
                        nudPower.Value = nudPower.Minimum;
                    else if ((decimal)Laser.DesiredPower > nudPower.Maximum)
                        nudPower.Value = nudPower.Maximum;
                    else
                        nudPower.Value = (decimal)Laser.DesiredPower;
                    break;
                case lasercommands.channel1:
                    break;
                case lasercommands.FineTuneFrequency:
                    // The slider returns to 0, so the whole desired fine tune sits in iiFineTune.
                    // The total sent later is iiFineTune + slider.
                    sldrFineTune.Value = 0;
                    if (Laser.DesiredFineTuneFrequency > this.iiFineTune.MaxValue)
                        this.iiFineTune.Value = this.iiFineTune.MaxValue;
                    else if (Laser.DesiredFineTuneFrequency < this.iiFineTune.MinValue)
                        this.iiFineTune.Value = this.iiFineTune.MinValue;
                    else
                        this.iiFineTune.Value = Laser.DesiredFineTuneFrequency;
                    
                    break;
            }
            updatingValues = false;
        }

        /// <summary>
        /// Moves the typed channel into nudChannel, whose ValueChanged handler sends it. The
        /// wavelength shown is still the laser's current frequency, not the new channel's.
        /// </summary>
        private void iiChannel_Leave(object sender, EventArgs e)
        {
            nudChannel.Value = iiChannel.Value;
            diWavelength.Value = Math.Round(CSpeed / Laser.ActualFrequency, 3);

        }

        /// <summary>
        /// The button's colour serves as its state. ControlDark means off, so a click requests
        /// emission. The display changes at once, and UpdateValues later corrects it from
        /// ActualEmitting.
        /// </summary>
        private void btnLaserState_Click(object sender, EventArgs e)
        {
            if (btnLaserState.BackColor == System.Drawing.SystemColors.ControlDark)
            {
                Laser.DesiredEmitting = true;
                SetLaserDisplay(true);
                chkCavityLock.Enabled = true;
            }
            else
            {
                Laser.DesiredEmitting = false;
                SetLaserDisplay(false);
                chkCavityLock.Enabled = false;
            }
        }

        /// <summary>
        /// Seeds the editors from the laser's defaults and actual state without sending anything,
        /// because updatingValues is held.
        /// </summary>
        public void SetDefaultValues()
        {
            updatingValues = true;
            this.iiFineTune.Value = Laser.ActualFineTuneFrequency;

            // A default outside the editor's current range is skipped, not clamped, and the editor
            // keeps its value.
            if ((decimal)Laser.DefaultPower >= nudPower.Minimum && (decimal)Laser.DefaultPower <= nudPower.Maximum)
                nudPower.Value = (decimal)Laser.DefaultPower;

            if ((decimal)Laser.DefaultChannel >= nudChannel.Minimum && (decimal)Laser.DefaultChannel <= nudChannel.Maximum)
                nudChannel.Value = (decimal)Laser.DefaultChannel;
            chkEnabled.Checked = Laser.ActualPowerOn;

            if (Laser is LaserITLAEmcore)
                chkCavityLock.Checked = Laser.ActualCavityLock;
            else if (Laser is LaserITLAPure)
                chkCavityLock.Checked = ((LaserITLAPure)Laser).ActualLowNoise;
            updatingValues = false;
        }

        /// <summary>
        /// Same steps as SetDefaultValues.
        /// </summary>
        public void ConfigurationLoaded()
        {
            updatingValues = true;            
            this.iiFineTune.Value = Laser.ActualFineTuneFrequency;

            if ((decimal)Laser.DefaultPower >= nudPower.Minimum && (decimal)Laser.DefaultPower <= nudPower.Maximum)
                nudPower.Value = (decimal)Laser.DefaultPower;

            if ((decimal)Laser.DefaultChannel >= nudChannel.Minimum && (decimal)Laser.DefaultChannel <= nudChannel.Maximum)
                nudChannel.Value = (decimal)Laser.DefaultChannel;
            chkEnabled.Checked = Laser.ActualPowerOn;

            if (Laser is LaserITLAEmcore)
                chkCavityLock.Checked = Laser.ActualCavityLock;
            else if (Laser is LaserITLAPure)
                chkCavityLock.Checked = ((LaserITLAPure)Laser).ActualLowNoise;
            updatingValues = false;
        }

        /// <summary>
        /// While emitting, channel 1 and grid spacing are locked. Turning emission off resets the
        /// slider. If that happens outside updatingValues with the slider away from 0,
        /// sldrFineTune_ValueChanged sends iiFineTune + 0 as the new fine tune.
        /// </summary>
        protected void SetLaserDisplay(bool laserEmitting)
        {
            if (laserEmitting)
            {
                btnLaserState.BackColor = System.Drawing.Color.Lime;
                btnLaserState.Text = "On";
                diChannel1.Enabled = false;
                diGridSpacing.Enabled = false;
            }
            else
            {
                btnLaserState.BackColor = System.Drawing.SystemColors.ControlDark;
                btnLaserState.Text = "Off";
                diChannel1.Enabled = true;
                diGridSpacing.Enabled = true;
                sldrFineTune.Value = 0;
            }
                
        }

        /// <summary>
        /// The copy into nudPower triggers nudPower_ValueChanged, which sends the power.
        /// </summary>
        private void diPower_Leave(object sender, EventArgs e)
        {
            nudPower.Value = (decimal)diPower.Value;
        }

        /// <summary>
        /// Sends the base value plus the slider offset. For example, 1000 + (-250) gives 750, cast
        /// to short. This handler has no connected or updatingValues check.
        /// </summary>
        private void iiFineTune_Leave(object sender, EventArgs e)
        {
            Laser.DesiredFineTuneFrequency = (short)(iiFineTune.Value + sldrFineTune.Value);
            cpFineTune.Visible = true;
            cpFineTune.IsRunning = true;
            
        }

        /// <summary>
        /// Channel 1 and grid spacing are sent when focus leaves the field, not on each keystroke.
        /// </summary>
        private void diChannel1_Leave(object sender, EventArgs e)
        {
            Laser.DesiredChannel1 = diChannel1.Value ;
            
        }

        private void diGridSpacing_Leave(object sender, EventArgs e)
        {
            Laser.DesiredGridSpacing = diGridSpacing.Value;

        }

        /// <summary>
        /// Mirrors into iiChannel before the guard, so the two editors agree even during
        /// programmatic updates.
        /// </summary>
        private void nudChannel_ValueChanged(object sender, EventArgs e)
        {
            iiChannel.Value = (int)nudChannel.Value;
            if (!connected || this.updatingValues)
                return;
            Laser.DesiredChannel = iiChannel.Value;
        }

        private void nudPower_ValueChanged(object sender, EventArgs e)
        {
            diPower.Value = (double)nudPower.Value;
            if (!connected || this.updatingValues)
                return;
            Laser.DesiredPower = diPower.Value;
        }

        /// <summary>
        /// The label follows the slider at all times. Only user moves while connected request a new
        /// fine tune and start the spinner.
        /// </summary>
        private void sldrFineTune_ValueChanged(object sender, EventArgs e)
        {
            lblFineTune.Text = sldrFineTune.Value.ToString("#####0");
            if (!connected || this.updatingValues)
                return;
             Laser.DesiredFineTuneFrequency = (short)(iiFineTune.Value + sldrFineTune.Value);
             cpFineTune.Visible = true;
             cpFineTune.IsRunning = true;
             cpFineTune.ProgressText = "Tuning...";
        }

        /// <summary>
        /// Sends the inverse of the Checked value read here. Whether that is the state before or
        /// after the toggle depends on when the check box raises Click relative to changing
        /// Checked. CheckedChanged also sends this setting.
        /// </summary>
        private void chkCavityLock_Click(object sender, EventArgs e)
        {
            if (!connected)
                return;
            Laser.DesiredCavityLock = !chkCavityLock.Checked;
        }

        /// <summary>
        /// Same pattern as cavity lock, for electrical power.
        /// </summary>
        private void chkEnabled_Click(object sender, EventArgs e)
        {
            if (!connected)
                return;
            Laser.DesiredPowerOn = !chkEnabled.Checked;
        }

        /// <summary>
        /// The settings panel is usable only while the power box is checked.
        /// </summary>
        private void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            pnlSettings.Enabled = chkEnabled.Checked;
        }

        private void cbUsageType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// SelectedValue is null while the binding has no current item. The laser is written only
        /// when the value actually differs.
        /// </summary>
        private void cbUsageType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbUsageType.SelectedValue == null)
                return;
            if (Laser.LaserUsageType != (laserusagetype)cbUsageType.SelectedValue)
                Laser.LaserUsageType = (laserusagetype)cbUsageType.SelectedValue;
        }

        /// <summary>
        /// Converts the typed wavelength to the nearest channel and sets nudChannel, which sends
        /// it.
        /// </summary>
        private void diWavelength_Leave(object sender, EventArgs e)
        {
            try
            {
                // Example: 1552.524 nm gives about 193.1 THz. Then (193.1 − 191.5) / 0.05 = 32,
                // adding 0.5 and truncating rounds to nearest, and +1 makes channels count from 1,
                // giving 33.
                if (wavelengthChanged)                
                    nudChannel.Value = (int)((CSpeed / diWavelength.Value - Laser.ActualChannel1) / Laser.ActualGridSpacing + 0.5) + 1;
                
            }            
            catch(System.ArgumentOutOfRangeException) 
            {
                // Thrown by nudChannel when the computed channel is outside its current range.
                MessageBox.Show(this, "The channel number is out of range.");            
            }
        }

        /// <summary>
        /// Places the help window 30 px to the right of the help button, in screen coordinates, and
        /// shows it only when it is not already visible.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            this.helpComponent.StartPosition = FormStartPosition.Manual;
            System.Drawing.Point p = btnHelp.Location;
            p.X = p.X + 30;
            helpComponent.Location = this.PointToScreen(p);
            if (!helpComponent.Visible)
                helpComponent.Show(this);
        }

        private void cbUsageType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void pnlLaser_Click(object sender, EventArgs e)
        {

        }

        private void iiChannel_ValueChanged(object sender, EventArgs e)
        {

        }

        private void epAdvanced_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches between two fixed control sizes and raises this control above its siblings so
        /// the expanded panel is not hidden.
        /// </summary>
        private void epAdvanced_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            if (e.NewExpandedValue == true)
            {
                this.Size = new System.Drawing.Size(480, 502);
            }
            else
            {
                this.Size = new System.Drawing.Size(480, 300);
            }
            this.BringToFront();
        }

        /// <summary>
        /// Text or value changes mark the wavelength as edited. Enter clears the mark, so changes
        /// made by UpdateValues while the field is not focused are not counted.
        /// </summary>
        private void diWavelength_TextChanged(object sender, EventArgs e)
        {
            wavelengthChanged = true;
        }

        private void diWavelength_ValueChanged(object sender, EventArgs e)
        {
            wavelengthChanged = true;
        }

        private void diWavelength_Enter(object sender, EventArgs e)
        {
            wavelengthChanged = false;
        }

        /// <summary>
        /// Fires only after 120 s without an UpdateValues call to restart the timer. The message
        /// stays until a later update clears lblTitle's error.
        /// </summary>
        private void tmrStatusTimeout_Tick(object sender, EventArgs e)
        {
            errorProvider1.SetError(lblTitle, "Timed out waiting for laser status.  Reconnection or power cycle of Contoso hardware may be required.");
        }

        /// <summary>
        /// Sent as ReportProgress user state. The ProgressChanged handler acts on starting and
        /// stopped.
        /// </summary>
        private enum ScanState
        { starting, started, restoringlasers, stopped, error }



        /// <summary>
        /// Runs on the worker thread. It saves the laser's state, holds commands, applies the scan
        /// settings, and waits until cancellation, checking every 500 ms. It then turns clean sweep
        /// off and releases the hold.
        /// </summary>
        private void bwSweepOrScan_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            bwSweepOrScan.ReportProgress(0, ScanState.starting);
            if (Laser is LaserITLAPure)
            {
                LaserITLAPure pureLaser = (LaserITLAPure)Laser;
                pureLaser.SaveLaserState();
                // The order is range, speed, channel, as built in btnStartSweep_Click. The casts
                // match the double and int editor values.
                object[] args = (object[])e.Argument;
                pureLaser.HoldLaserCommands = true;
                pureLaser.DesiredScanRange = (double)args[0];
                pureLaser.DesiredScanSpeed = (double)args[1];
                pureLaser.DesiredChannel = (int)args[2];
                pureLaser.DesiredLowNoise = true;
                pureLaser.DesiredCleanSweep = true;
                bwSweepOrScan.ReportProgress(0, ScanState.started);                
                while (!bwSweepOrScan.CancellationPending)
                {
                    System.Threading.Thread.Sleep(500);
                }
                pureLaser.DesiredCleanSweep = false;
                pureLaser.HoldLaserCommands = false;
                bwSweepOrScan.ReportProgress(0, ScanState.stopped);
            }
        }

        /// <summary>
        /// Waits 5 s and saves state. Each pass then sets channel 1 to the last frequency with a
        /// 0.0125 grid, waits, restores state and waits again. With a band of 191.5–196.5 and a 0.5
        /// grid, 5 / 0.5 = 10, so i runs 1..9 for 9 passes of about 10 s each.
        /// </summary>
        private void bwChannel1GridSpacingTorture_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            LaserITLAEmcore laser = (LaserITLAEmcore)Laser;
            System.Threading.Thread.Sleep(5000);
            laser.SaveLaserState();
            // The bound is recomputed before each pass from laser.ActualGridSpacing as reported at
            // that moment.
            for (int i = 1; i < (int)((laser.LastFrequency - laser.FirstFrequency) / laser.ActualGridSpacing); i++)
            {
                laser.DesiredChannel1 = laser.LastFrequency;
                laser.DesiredGridSpacing = 0.0125;
                System.Threading.Thread.Sleep(5000);
                laser.RestoreLaserState(false);
                System.Threading.Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// Runs on the UI thread. It toggles the scan button and locks the jump inputs while a scan
        /// runs.
        /// </summary>
        private void bwSweepOrScan_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            switch ((ScanState)e.UserState)
            {
                case ScanState.starting:
                    btnStartSweep.Text = "Stop Scan";
                    btnStartSweep.BackColor = System.Drawing.Color.Lime;
                    btnStartJump.Enabled = false;
                    diNextFrequency.Enabled = false;
                    diNextSledTemperature.Enabled = false;
                    diNextDriveCurrent.Enabled = false;
                    break;                
                case ScanState.stopped:
                    btnStartSweep.Text = "Start Scan";
                    btnStartSweep.BackColor = System.Drawing.SystemColors.ControlDark;
                    btnStartJump.Enabled = true;
                    diNextFrequency.Enabled = true;
                    diNextSledTemperature.Enabled = true;
                    diNextDriveCurrent.Enabled = true;
                    // Removing the scan handler here, and adding it again on each start, keeps
                    // exactly one copy attached per run.
                    bwSweepOrScan.DoWork -= new System.ComponentModel.DoWorkEventHandler(bwSweepOrScan_DoWork);
                    break;
            }
                
        }

        /// <summary>
        /// The button text serves as the state: "Start Scan" starts a run, and any other text
        /// requests cancellation.
        /// </summary>
        private void btnStartSweep_Click(object sender, EventArgs e)
        {
            if (btnStartSweep.Text == "Start Scan")
            {
                bwSweepOrScan.DoWork += new System.ComponentModel.DoWorkEventHandler(bwSweepOrScan_DoWork);
                object[] args = new object[] { diScanRange.Value, diScanSpeed.Value, this.iiChannel.Value };
                bwSweepOrScan.RunWorkerAsync(args);
            }
            else
                bwSweepOrScan.CancelAsync();
        }

        /// <summary>
        /// User changes while connected go to low noise on Pure lasers and to cavity lock
        /// otherwise.
        /// </summary>
        private void chkCavityLock_CheckedChanged(object sender, EventArgs e)
        {
            if (!connected || this.updatingValues)
                return;
            if (Laser is LaserITLAPure)
                ((LaserITLAPure)Laser).DesiredLowNoise = chkCavityLock.Checked;
            else
                ((LaserITLAEmcore)Laser).DesiredCavityLock = chkCavityLock.Checked;
        }

        /// <summary>
        /// The designer attaches this empty handler permanently. The scan itself is done by
        /// bwSweepOrScan_DoWork.
        /// </summary>
        private void bwSweepOrScan_DoWork_1(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Updates the scan range live on a Pure laser, including while a sweep runs.
        /// </summary>
        private void diScanRange_ValueChanged(object sender, EventArgs e)
        {
            if (!connected || this.updatingValues)
                return;
            if (Laser is LaserITLAPure)
                ((LaserITLAPure)Laser).DesiredScanRange = diScanRange.Value;
        }

        /// <summary>
        /// Same as the scan range handler, but without the connected and updatingValues checks.
        /// </summary>
        private void diScanSpeed_ValueChanged(object sender, EventArgs e)
        {
            if (Laser is LaserITLAPure)
                ((LaserITLAPure)Laser).DesiredScanSpeed = diScanSpeed.Value;
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that holds the binding sources, error provider and timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLaser));
            this.pnlLaserControls = new DevComponents.DotNetBar.PanelEx();
            this.pnlSettings = new DevComponents.DotNetBar.PanelEx();
            this.cpFineTune = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.lblLastFrequency = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.diWavelength = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lblMhz1 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.lblActualFinetune = new DevComponents.DotNetBar.LabelX();
            this.lblFineTune = new DevComponents.DotNetBar.LabelX();
            this.nudPower = new System.Windows.Forms.NumericUpDown();
            this.nudChannel = new System.Windows.Forms.NumericUpDown();
            this.diGridSpacing = new DevComponents.Editors.DoubleInput();
            this.diChannel1 = new DevComponents.Editors.DoubleInput();
            this.btnLaserState = new System.Windows.Forms.Button();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.chkCavityLock = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblGridSpacing = new DevComponents.DotNetBar.LabelX();
            this.lblChannel1 = new DevComponents.DotNetBar.LabelX();
            this.txtLastFrequency = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFirstFrequency = new DevComponents.DotNetBar.LabelX();
            this.txtfirstFrequency = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.diPower = new DevComponents.Editors.DoubleInput();
            this.sldrFineTune = new DevComponents.DotNetBar.Controls.Slider();
            this.iiFineTune = new DevComponents.Editors.IntegerInput();
            this.lblPowerRange = new DevComponents.DotNetBar.LabelX();
            this.lblPower = new DevComponents.DotNetBar.LabelX();
            this.lblChannelRange = new DevComponents.DotNetBar.LabelX();
            this.iiChannel = new DevComponents.Editors.IntegerInput();
            this.lblChannel = new DevComponents.DotNetBar.LabelX();
            this.bpEmitting = new System.Windows.Forms.PictureBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.pnlLaser = new DevComponents.DotNetBar.PanelEx();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.lblLaserNumber = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cbUsageType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.bsConfiguration = new System.Windows.Forms.BindingSource(this.components);
            this.controllerConfig1 = new Laser_ReceiverAPI.ControllerConfig();
            this.bsUsageType = new System.Windows.Forms.BindingSource(this.components);
            this.chkEnabled = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.gpCleanSweep = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.diScanSpeed = new DevComponents.Editors.DoubleInput();
            this.diScanRange = new DevComponents.Editors.DoubleInput();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.btnStartSweep = new System.Windows.Forms.Button();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.epAdvanced = new DevComponents.DotNetBar.ExpandablePanel();
            this.gpCleanJump = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.diNextDriveCurrent = new DevComponents.Editors.DoubleInput();
            this.diNextSledTemperature = new DevComponents.Editors.DoubleInput();
            this.diNextFrequency = new DevComponents.Editors.DoubleInput();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.btnStartJump = new System.Windows.Forms.Button();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.bwSweepOrScan = new System.ComponentModel.BackgroundWorker();
            this.tmrStatusTimeout = new System.Windows.Forms.Timer(this.components);
            this.pnlLaserControls.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diGridSpacing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diChannel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiFineTune)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpEmitting)).BeginInit();
            this.pnlLaser.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controllerConfig1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.gpCleanSweep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diScanSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diScanRange)).BeginInit();
            this.epAdvanced.SuspendLayout();
            this.gpCleanJump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diNextDriveCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diNextSledTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diNextFrequency)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLaserControls
            // 
            this.pnlLaserControls.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlLaserControls.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.pnlLaserControls.Controls.Add(this.pnlSettings);
            this.pnlLaserControls.Controls.Add(this.pnlLaser);
            this.pnlLaserControls.Controls.Add(this.panelEx1);
            this.pnlLaserControls.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlLaserControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLaserControls.Location = new System.Drawing.Point(0, 0);
            this.pnlLaserControls.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlLaserControls.Name = "pnlLaserControls";
            this.pnlLaserControls.Size = new System.Drawing.Size(716, 431);
            // 
            // 
            // 
            this.pnlLaserControls.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlLaserControls.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBackground;
            this.pnlLaserControls.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.pnlLaserControls.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.pnlLaserControls.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBorder;
            this.pnlLaserControls.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
            this.pnlLaserControls.Style.GradientAngle = 90;
            this.pnlLaserControls.TabIndex = 0;
            // 
            // pnlSettings
            // 
            this.pnlSettings.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.pnlSettings.Controls.Add(this.cpFineTune);
            this.pnlSettings.Controls.Add(this.lblLastFrequency);
            this.pnlSettings.Controls.Add(this.labelX10);
            this.pnlSettings.Controls.Add(this.diWavelength);
            this.pnlSettings.Controls.Add(this.labelX8);
            this.pnlSettings.Controls.Add(this.labelX7);
            this.pnlSettings.Controls.Add(this.lblMhz1);
            this.pnlSettings.Controls.Add(this.labelX6);
            this.pnlSettings.Controls.Add(this.lblActualFinetune);
            this.pnlSettings.Controls.Add(this.lblFineTune);
            this.pnlSettings.Controls.Add(this.nudPower);
            this.pnlSettings.Controls.Add(this.nudChannel);
            this.pnlSettings.Controls.Add(this.diGridSpacing);
            this.pnlSettings.Controls.Add(this.diChannel1);
            this.pnlSettings.Controls.Add(this.btnLaserState);
            this.pnlSettings.Controls.Add(this.labelX5);
            this.pnlSettings.Controls.Add(this.labelX4);
            this.pnlSettings.Controls.Add(this.labelX3);
            this.pnlSettings.Controls.Add(this.labelX2);
            this.pnlSettings.Controls.Add(this.chkCavityLock);
            this.pnlSettings.Controls.Add(this.lblGridSpacing);
            this.pnlSettings.Controls.Add(this.lblChannel1);
            this.pnlSettings.Controls.Add(this.txtLastFrequency);
            this.pnlSettings.Controls.Add(this.lblFirstFrequency);
            this.pnlSettings.Controls.Add(this.txtfirstFrequency);
            this.pnlSettings.Controls.Add(this.diPower);
            this.pnlSettings.Controls.Add(this.sldrFineTune);
            this.pnlSettings.Controls.Add(this.iiFineTune);
            this.pnlSettings.Controls.Add(this.lblPowerRange);
            this.pnlSettings.Controls.Add(this.lblPower);
            this.pnlSettings.Controls.Add(this.lblChannelRange);
            this.pnlSettings.Controls.Add(this.iiChannel);
            this.pnlSettings.Controls.Add(this.lblChannel);
            this.pnlSettings.Controls.Add(this.bpEmitting);
            this.pnlSettings.Controls.Add(this.labelX1);
            this.pnlSettings.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSettings.Location = new System.Drawing.Point(0, 42);
            this.pnlSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(716, 344);
            // 
            // 
            // 
            this.pnlSettings.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSettings.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBackground;
            this.pnlSettings.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.pnlSettings.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.pnlSettings.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBorder;
            this.pnlSettings.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
            this.pnlSettings.Style.GradientAngle = 90;
            this.pnlSettings.TabIndex = 0;
            // 
            // cpFineTune
            // 
            // 
            // 
            // 
            this.cpFineTune.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.cpFineTune.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cpFineTune.Location = new System.Drawing.Point(610, 142);
            this.cpFineTune.Name = "cpFineTune";
            this.cpFineTune.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Donut;
            this.cpFineTune.ProgressText = "Tuning...";
            this.cpFineTune.ProgressTextColor = System.Drawing.Color.Red;
            this.cpFineTune.ProgressTextFormat = "Tuning...";
            this.cpFineTune.Size = new System.Drawing.Size(45, 49);
            this.cpFineTune.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cpFineTune.TabIndex = 85;
            // 
            // lblLastFrequency
            // 
            // 
            // 
            // 
            this.lblLastFrequency.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblLastFrequency.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLastFrequency.Location = new System.Drawing.Point(24, 275);
            this.lblLastFrequency.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblLastFrequency.Name = "lblLastFrequency";
            this.lblLastFrequency.Size = new System.Drawing.Size(129, 35);
            this.lblLastFrequency.TabIndex = 60;
            this.lblLastFrequency.Text = "Last Frequency";
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(656, 75);
            this.labelX10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(34, 28);
            this.labelX10.TabIndex = 84;
            this.labelX10.Text = "nm";
            // 
            // diWavelength
            // 
            // 
            // 
            // 
            this.diWavelength.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diWavelength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diWavelength.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.diWavelength.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diWavelength.DisplayFormat = "###0.000";
            this.diWavelength.Increment = 1;
            this.diWavelength.Location = new System.Drawing.Point(540, 72);
            this.diWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.diWavelength.MaxValue = 10000;
            this.diWavelength.MinValue = 0;
            this.diWavelength.Name = "diWavelength";
            this.diWavelength.Size = new System.Drawing.Size(108, 26);
            this.diWavelength.TabIndex = 82;
            this.diWavelength.Tag = "1";
            this.diWavelength.ValueChanged += new System.EventHandler(this.diWavelength_ValueChanged);
            this.diWavelength.TextChanged += new System.EventHandler(this.diWavelength_TextChanged);
            this.diWavelength.Enter += new System.EventHandler(this.diWavelength_Enter);
            this.diWavelength.Leave += new System.EventHandler(this.diWavelength_Leave);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(624, 195);
            this.labelX8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(40, 28);
            this.labelX8.TabIndex = 80;
            this.labelX8.Text = "MHz";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(339, 195);
            this.labelX7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(40, 28);
            this.labelX7.TabIndex = 79;
            this.labelX7.Text = "MHz";
            // 
            // lblMhz1
            // 
            // 
            // 
            // 
            this.lblMhz1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblMhz1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMhz1.Location = new System.Drawing.Point(148, 195);
            this.lblMhz1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblMhz1.Name = "lblMhz1";
            this.lblMhz1.Size = new System.Drawing.Size(94, 28);
            this.lblMhz1.TabIndex = 78;
            this.lblMhz1.Text = "MHz          +";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(417, 195);
            this.labelX6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(44, 28);
            this.labelX6.TabIndex = 77;
            this.labelX6.Text = "=";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblActualFinetune
            // 
            // 
            // 
            // 
            this.lblActualFinetune.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblActualFinetune.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblActualFinetune.Location = new System.Drawing.Point(512, 195);
            this.lblActualFinetune.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblActualFinetune.Name = "lblActualFinetune";
            this.lblActualFinetune.Size = new System.Drawing.Size(104, 28);
            this.lblActualFinetune.TabIndex = 76;
            this.lblActualFinetune.Tag = "0";
            this.lblActualFinetune.Text = "0";
            // 
            // lblFineTune
            // 
            // 
            // 
            // 
            this.lblFineTune.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblFineTune.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFineTune.Location = new System.Drawing.Point(249, 195);
            this.lblFineTune.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblFineTune.Name = "lblFineTune";
            this.lblFineTune.Size = new System.Drawing.Size(78, 28);
            this.lblFineTune.TabIndex = 75;
            this.lblFineTune.Text = "0";
            this.lblFineTune.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // nudPower
            // 
            this.nudPower.DecimalPlaces = 3;
            this.nudPower.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudPower.Location = new System.Drawing.Point(297, 111);
            this.nudPower.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.nudPower.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudPower.Name = "nudPower";
            this.nudPower.Size = new System.Drawing.Size(24, 26);
            this.nudPower.TabIndex = 9;
            this.nudPower.ValueChanged += new System.EventHandler(this.nudPower_ValueChanged);
            // 
            // nudChannel
            // 
            this.nudChannel.Location = new System.Drawing.Point(297, 71);
            this.nudChannel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.nudChannel.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudChannel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudChannel.Name = "nudChannel";
            this.nudChannel.Size = new System.Drawing.Size(24, 26);
            this.nudChannel.TabIndex = 5;
            this.nudChannel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudChannel.ValueChanged += new System.EventHandler(this.nudChannel_ValueChanged);
            // 
            // diGridSpacing
            // 
            // 
            // 
            // 
            this.diGridSpacing.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diGridSpacing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diGridSpacing.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.diGridSpacing.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diGridSpacing.DisplayFormat = "0.0000";
            this.diGridSpacing.Increment = 1;
            this.diGridSpacing.Location = new System.Drawing.Point(502, 280);
            this.diGridSpacing.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.diGridSpacing.MaxValue = 20;
            this.diGridSpacing.MinValue = 0;
            this.diGridSpacing.Name = "diGridSpacing";
            this.diGridSpacing.Size = new System.Drawing.Size(130, 26);
            this.diGridSpacing.TabIndex = 16;
            this.diGridSpacing.Value = 1.5;
            this.diGridSpacing.Leave += new System.EventHandler(this.diGridSpacing_Leave);
            // 
            // diChannel1
            // 
            // 
            // 
            // 
            this.diChannel1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diChannel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diChannel1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.diChannel1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diChannel1.DisplayFormat = "##0.0000";
            this.diChannel1.Increment = 1;
            this.diChannel1.Location = new System.Drawing.Point(502, 240);
            this.diChannel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.diChannel1.MaxValue = 10000;
            this.diChannel1.MinValue = 0;
            this.diChannel1.Name = "diChannel1";
            this.diChannel1.Size = new System.Drawing.Size(130, 26);
            this.diChannel1.TabIndex = 15;
            this.diChannel1.Tag = "1";
            this.diChannel1.Leave += new System.EventHandler(this.diChannel1_Leave);
            // 
            // btnLaserState
            // 
            this.btnLaserState.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLaserState.Location = new System.Drawing.Point(166, 17);
            this.btnLaserState.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnLaserState.Name = "btnLaserState";
            this.btnLaserState.Size = new System.Drawing.Size(94, 35);
            this.btnLaserState.TabIndex = 1;
            this.btnLaserState.Text = "Off";
            this.btnLaserState.UseVisualStyleBackColor = false;
            this.btnLaserState.Click += new System.EventHandler(this.btnLaserState_Click);
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(640, 277);
            this.labelX5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(34, 35);
            this.labelX5.TabIndex = 69;
            this.labelX5.Text = "THz";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(642, 242);
            this.labelX4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(34, 28);
            this.labelX4.TabIndex = 68;
            this.labelX4.Text = "THz";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(290, 280);
            this.labelX3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(34, 28);
            this.labelX3.TabIndex = 67;
            this.labelX3.Text = "THz";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(290, 242);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(34, 35);
            this.labelX2.TabIndex = 66;
            this.labelX2.Text = "THz";
            // 
            // chkCavityLock
            // 
            // 
            // 
            // 
            this.chkCavityLock.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.chkCavityLock.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCavityLock.Enabled = false;
            this.chkCavityLock.Location = new System.Drawing.Point(398, 15);
            this.chkCavityLock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkCavityLock.Name = "chkCavityLock";
            this.chkCavityLock.Size = new System.Drawing.Size(144, 35);
            this.chkCavityLock.TabIndex = 2;
            this.chkCavityLock.Tag = "true";
            this.chkCavityLock.CheckedChanged += new System.EventHandler(this.chkCavityLock_CheckedChanged);
            this.chkCavityLock.Click += new System.EventHandler(this.chkCavityLock_Click);
            // 
            // lblGridSpacing
            // 
            // 
            // 
            // 
            this.lblGridSpacing.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblGridSpacing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGridSpacing.Location = new System.Drawing.Point(390, 275);
            this.lblGridSpacing.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblGridSpacing.Name = "lblGridSpacing";
            this.lblGridSpacing.Size = new System.Drawing.Size(100, 35);
            this.lblGridSpacing.TabIndex = 63;
            this.lblGridSpacing.Text = "Grid Spacing";
            // 
            // lblChannel1
            // 
            // 
            // 
            // 
            this.lblChannel1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblChannel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChannel1.Location = new System.Drawing.Point(392, 242);
            this.lblChannel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblChannel1.Name = "lblChannel1";
            this.lblChannel1.Size = new System.Drawing.Size(99, 28);
            this.lblChannel1.TabIndex = 61;
            this.lblChannel1.Text = "Channel 1";
            // 
            // txtLastFrequency
            // 
            // 
            // 
            // 
            this.txtLastFrequency.Border.Class = "TextBoxBorder";
            this.txtLastFrequency.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLastFrequency.Location = new System.Drawing.Point(162, 280);
            this.txtLastFrequency.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtLastFrequency.Name = "txtLastFrequency";
            this.txtLastFrequency.ReadOnly = true;
            this.txtLastFrequency.Size = new System.Drawing.Size(122, 26);
            this.txtLastFrequency.TabIndex = 14;
            this.txtLastFrequency.Tag = "0";
            this.txtLastFrequency.Text = "0";
            this.txtLastFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFirstFrequency
            // 
            // 
            // 
            // 
            this.lblFirstFrequency.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblFirstFrequency.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFirstFrequency.Location = new System.Drawing.Point(24, 242);
            this.lblFirstFrequency.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblFirstFrequency.Name = "lblFirstFrequency";
            this.lblFirstFrequency.Size = new System.Drawing.Size(140, 28);
            this.lblFirstFrequency.TabIndex = 58;
            this.lblFirstFrequency.Text = "First Frequency";
            // 
            // txtfirstFrequency
            // 
            // 
            // 
            // 
            this.txtfirstFrequency.Border.Class = "TextBoxBorder";
            this.txtfirstFrequency.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfirstFrequency.Location = new System.Drawing.Point(164, 242);
            this.txtfirstFrequency.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtfirstFrequency.Name = "txtfirstFrequency";
            this.txtfirstFrequency.ReadOnly = true;
            this.txtfirstFrequency.Size = new System.Drawing.Size(120, 26);
            this.txtfirstFrequency.TabIndex = 13;
            this.txtfirstFrequency.Tag = "0";
            this.txtfirstFrequency.Text = "0";
            this.txtfirstFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // diPower
            // 
            // 
            // 
            // 
            this.diPower.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diPower.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diPower.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.diPower.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diPower.Increment = 0.1;
            this.diPower.Location = new System.Drawing.Point(219, 111);
            this.diPower.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.diPower.MaxValue = 99;
            this.diPower.MinValue = 1;
            this.diPower.Name = "diPower";
            this.diPower.Size = new System.Drawing.Size(78, 26);
            this.diPower.TabIndex = 8;
            this.diPower.Tag = "true";
            this.diPower.Value = 1;
            this.diPower.Leave += new System.EventHandler(this.diPower_Leave);
            // 
            // sldrFineTune
            // 
            // 
            // 
            // 
            this.sldrFineTune.BackgroundStyle.Class = "";
            this.sldrFineTune.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldrFineTune.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Right;
            this.sldrFineTune.LabelWidth = 70;
            this.sldrFineTune.Location = new System.Drawing.Point(148, 151);
            this.sldrFineTune.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sldrFineTune.Maximum = 15000;
            this.sldrFineTune.Minimum = -15000;
            this.sldrFineTune.Name = "sldrFineTune";
            this.sldrFineTune.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sldrFineTune.Size = new System.Drawing.Size(450, 35);
            this.sldrFineTune.Step = 100;
            this.sldrFineTune.TabIndex = 11;
            this.sldrFineTune.Tag = "0";
            this.sldrFineTune.Text = "Fine Tune";
            this.sldrFineTune.Value = 0;
            this.sldrFineTune.ValueChanged += new System.EventHandler(this.sldrFineTune_ValueChanged);
            // 
            // iiFineTune
            // 
            // 
            // 
            // 
            this.iiFineTune.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiFineTune.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiFineTune.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.iiFineTune.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiFineTune.DisplayFormat = "###0";
            this.iiFineTune.Location = new System.Drawing.Point(24, 192);
            this.iiFineTune.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.iiFineTune.Name = "iiFineTune";
            this.iiFineTune.Size = new System.Drawing.Size(112, 26);
            this.iiFineTune.TabIndex = 12;
            this.iiFineTune.Tag = "true";
            this.iiFineTune.WatermarkEnabled = false;
            this.iiFineTune.Leave += new System.EventHandler(this.iiFineTune_Leave);
            // 
            // lblPowerRange
            // 
            // 
            // 
            // 
            this.lblPowerRange.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblPowerRange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPowerRange.Location = new System.Drawing.Point(332, 112);
            this.lblPowerRange.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblPowerRange.Name = "lblPowerRange";
            this.lblPowerRange.Size = new System.Drawing.Size(244, 35);
            this.lblPowerRange.TabIndex = 10;
            this.lblPowerRange.Tag = "nc";
            this.lblPowerRange.Text = "nc";
            // 
            // lblPower
            // 
            // 
            // 
            // 
            this.lblPower.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblPower.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPower.Location = new System.Drawing.Point(20, 111);
            this.lblPower.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(202, 35);
            this.lblPower.TabIndex = 7;
            this.lblPower.Tag = "Power()";
            this.lblPower.Text = "Power()";
            // 
            // lblChannelRange
            // 
            // 
            // 
            // 
            this.lblChannelRange.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblChannelRange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChannelRange.Location = new System.Drawing.Point(332, 72);
            this.lblChannelRange.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblChannelRange.Name = "lblChannelRange";
            this.lblChannelRange.Size = new System.Drawing.Size(176, 31);
            this.lblChannelRange.TabIndex = 6;
            this.lblChannelRange.Tag = "nc";
            this.lblChannelRange.Text = "nc";
            // 
            // iiChannel
            // 
            // 
            // 
            // 
            this.iiChannel.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiChannel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiChannel.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.iiChannel.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiChannel.Location = new System.Drawing.Point(219, 71);
            this.iiChannel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.iiChannel.MaxValue = 1000;
            this.iiChannel.MinValue = 1;
            this.iiChannel.Name = "iiChannel";
            this.iiChannel.Size = new System.Drawing.Size(78, 26);
            this.iiChannel.TabIndex = 4;
            this.iiChannel.Tag = "true";
            this.iiChannel.Value = 1;
            this.iiChannel.ValueChanged += new System.EventHandler(this.iiChannel_ValueChanged);
            this.iiChannel.Leave += new System.EventHandler(this.iiChannel_Leave);
            // 
            // lblChannel
            // 
            // 
            // 
            // 
            this.lblChannel.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblChannel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChannel.Location = new System.Drawing.Point(20, 66);
            this.lblChannel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(138, 37);
            this.lblChannel.TabIndex = 3;
            this.lblChannel.Text = "Channel";
            // 
            // bpEmitting
            // 
            this.bpEmitting.Image = ((System.Drawing.Image)(resources.GetObject("bpEmitting.Image")));
            this.bpEmitting.InitialImage = ((System.Drawing.Image)(resources.GetObject("bpEmitting.InitialImage")));
            this.bpEmitting.Location = new System.Drawing.Point(297, 17);
            this.bpEmitting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bpEmitting.Name = "bpEmitting";
            this.bpEmitting.Size = new System.Drawing.Size(32, 30);
            this.bpEmitting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bpEmitting.TabIndex = 48;
            this.bpEmitting.TabStop = false;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(21, 17);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(140, 38);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Laser Emission is";
            // 
            // pnlLaser
            // 
            this.pnlLaser.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlLaser.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.pnlLaser.Controls.Add(this.btnHelp);
            this.pnlLaser.Controls.Add(this.lblTitle);
            this.pnlLaser.Controls.Add(this.lblLaserNumber);
            this.pnlLaser.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlLaser.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLaser.Location = new System.Drawing.Point(0, 0);
            this.pnlLaser.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlLaser.Name = "pnlLaser";
            this.pnlLaser.Size = new System.Drawing.Size(716, 42);
            // 
            // 
            // 
            this.pnlLaser.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlLaser.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBackground;
            this.pnlLaser.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.pnlLaser.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.pnlLaser.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBorder;
            this.pnlLaser.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
            this.pnlLaser.Style.GradientAngle = 90;
            this.pnlLaser.TabIndex = 44;
            this.pnlLaser.Click += new System.EventHandler(this.pnlLaser_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Location = new System.Drawing.Point(675, 5);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(34, 32);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnHelp.TabIndex = 24;
            this.btnHelp.Text = "?";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblTitle
            // 
            // 
            // 
            // 
            this.lblTitle.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(10, 5);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(176, 29);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Laser";
            // 
            // lblLaserNumber
            // 
            this.lblLaserNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lblLaserNumber.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.lblLaserNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLaserNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLaserNumber.Location = new System.Drawing.Point(549, 5);
            this.lblLaserNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblLaserNumber.Name = "lblLaserNumber";
            this.lblLaserNumber.Size = new System.Drawing.Size(70, 32);
            this.lblLaserNumber.TabIndex = 0;
            this.lblLaserNumber.Text = "1";
            this.lblLaserNumber.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.cbUsageType);
            this.panelEx1.Controls.Add(this.chkEnabled);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 386);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(716, 45);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 43;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(465, 14);
            this.labelX9.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(122, 21);
            this.labelX9.TabIndex = 3;
            this.labelX9.Text = "Connected To";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbUsageType
            // 
            this.cbUsageType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsConfiguration, "UsageTypeID", true));
            this.cbUsageType.DataSource = this.bsUsageType;
            this.cbUsageType.DisplayMember = "UsageTypeName";
            this.cbUsageType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbUsageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsageType.DropDownWidth = 100;
            this.cbUsageType.ItemHeight = 14;
            this.cbUsageType.Location = new System.Drawing.Point(610, 15);
            this.cbUsageType.Name = "cbUsageType";
            this.cbUsageType.Size = new System.Drawing.Size(98, 20);
            this.cbUsageType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.cbUsageType.TabIndex = 2;
            this.cbUsageType.ValueMember = "UsageTypeID";
            this.cbUsageType.SelectedIndexChanged += new System.EventHandler(this.cbUsageType_SelectedIndexChanged);
            this.cbUsageType.SelectedValueChanged += new System.EventHandler(this.cbUsageType_SelectedValueChanged);
            this.cbUsageType.Validating += new System.ComponentModel.CancelEventHandler(this.cbUsageType_Validating);
            // 
            // bsConfiguration
            // 
            this.bsConfiguration.DataMember = "ConfigurationUsageType";
            this.bsConfiguration.DataSource = this.controllerConfig1;
            // 
            // controllerConfig1
            // 
            this.controllerConfig1.DataSetName = "ControllerConfig";
            this.controllerConfig1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsUsageType
            // 
            this.bsUsageType.DataMember = "UsageType";
            this.bsUsageType.DataSource = this.controllerConfig1;
            // 
            // chkEnabled
            // 
            // 
            // 
            // 
            this.chkEnabled.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.chkEnabled.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkEnabled.Location = new System.Drawing.Point(8, 5);
            this.chkEnabled.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(194, 35);
            this.chkEnabled.TabIndex = 0;
            this.chkEnabled.Text = "Laser Electrical Power";
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
            this.chkEnabled.Click += new System.EventHandler(this.chkEnabled_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // gpCleanSweep
            // 
            this.gpCleanSweep.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.gpCleanSweep.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.gpCleanSweep.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.gpCleanSweep.BackgroundStyle.BackColorGradientAngle = 90;
            this.gpCleanSweep.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.BackgroundStyle.BorderBottomWidth = 1;
            this.gpCleanSweep.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.gpCleanSweep.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.BackgroundStyle.BorderLeftWidth = 1;
            this.gpCleanSweep.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.BackgroundStyle.BorderRightWidth = 1;
            this.gpCleanSweep.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.BackgroundStyle.BorderTopWidth = 1;
            this.gpCleanSweep.BackgroundStyle.CornerDiameter = 4;
            this.gpCleanSweep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpCleanSweep.BackgroundStyle.TextColor = System.Drawing.Color.Black;
            this.gpCleanSweep.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpCleanSweep.CaptionStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.gpCleanSweep.CaptionStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpCleanSweep.CaptionToolbar.AntiAlias = true;
            this.gpCleanSweep.CaptionToolbar.BackColor = System.Drawing.Color.Transparent;
            this.gpCleanSweep.CaptionToolbar.Images = null;
            this.gpCleanSweep.CaptionToolbar.SplitButtonsVisible = false;
            this.gpCleanSweep.CaptionToolbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // 
            // 
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.BackColorGradientAngle = 90;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.BorderBottomWidth = 1;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.BorderLeftWidth = 1;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.BorderRightWidth = 1;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.BorderTopWidth = 1;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.CornerDiameter = 4;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCleanSweep.CaptionToolbar.TitlePanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.BackColorGradientAngle = 90;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.BorderBottomWidth = 1;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.BorderLeftWidth = 1;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.BorderRightWidth = 1;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.BorderTopWidth = 1;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.CornerDiameter = 4;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.gpCleanSweep.CaptionToolbar.Toolbar.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpCleanSweep.CaptionToolbar.Toolbar.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCleanSweep.CaptionToolbar.Toolbar.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCleanSweep.CaptionToolbar.Visible = false;
            this.gpCleanSweep.CaptionVisible = true;
            this.gpCleanSweep.Controls.Add(this.diScanSpeed);
            this.gpCleanSweep.Controls.Add(this.diScanRange);
            this.gpCleanSweep.Controls.Add(this.labelX21);
            this.gpCleanSweep.Controls.Add(this.labelX22);
            this.gpCleanSweep.Controls.Add(this.labelX11);
            this.gpCleanSweep.Controls.Add(this.labelX13);
            this.gpCleanSweep.Controls.Add(this.labelX12);
            this.gpCleanSweep.Controls.Add(this.btnStartSweep);
            this.gpCleanSweep.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpCleanSweep.Dock = System.Windows.Forms.DockStyle.Left;
            this.errorProvider1.SetIconAlignment(this.gpCleanSweep, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.gpCleanSweep.Location = new System.Drawing.Point(0, 31);
            this.gpCleanSweep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gpCleanSweep.Name = "gpCleanSweep";
            // 
            // 
            // 
            this.gpCleanSweep.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.gpCleanSweep.Style.BackColorGradientAngle = 90;
            this.gpCleanSweep.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBackground;
            this.gpCleanSweep.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.Style.BorderBottomWidth = 1;
            this.gpCleanSweep.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBorder;
            this.gpCleanSweep.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.Style.BorderLeftWidth = 1;
            this.gpCleanSweep.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.Style.BorderRightWidth = 1;
            this.gpCleanSweep.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanSweep.Style.BorderTopWidth = 1;
            this.gpCleanSweep.Style.CornerDiameter = 4;
            this.gpCleanSweep.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpCleanSweep.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
            this.gpCleanSweep.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.gpCleanSweep.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpCleanSweep.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCleanSweep.TabIndex = 1;
            this.gpCleanSweep.Text = "Clean Sweep";
            // 
            // diScanSpeed
            // 
            // 
            // 
            // 
            this.diScanSpeed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diScanSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diScanSpeed.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.diScanSpeed.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diScanSpeed.DisplayFormat = "0.0000";
            this.diScanSpeed.Increment = 1;
            this.diScanSpeed.Location = new System.Drawing.Point(130, 88);
            this.diScanSpeed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.diScanSpeed.MaxValue = 30000;
            this.diScanSpeed.MinValue = 2000;
            this.diScanSpeed.Name = "diScanSpeed";
            this.diScanSpeed.Size = new System.Drawing.Size(92, 26);
            this.diScanSpeed.TabIndex = 80;
            this.diScanSpeed.Value = 2000;
            this.diScanSpeed.ValueChanged += new System.EventHandler(this.diScanSpeed_ValueChanged);
            // 
            // diScanRange
            // 
            // 
            // 
            // 
            this.diScanRange.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diScanRange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diScanRange.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.diScanRange.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diScanRange.DisplayFormat = "0.0000";
            this.diScanRange.Increment = 1;
            this.diScanRange.Location = new System.Drawing.Point(130, 49);
            this.diScanRange.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.diScanRange.MaxValue = 600;
            this.diScanRange.MinValue = 1;
            this.diScanRange.Name = "diScanRange";
            this.diScanRange.Size = new System.Drawing.Size(92, 26);
            this.diScanRange.TabIndex = 79;
            this.diScanRange.Value = 1.5;
            this.diScanRange.ValueChanged += new System.EventHandler(this.diScanRange_ValueChanged);
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(4, 85);
            this.labelX21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(110, 31);
            this.labelX21.TabIndex = 76;
            this.labelX21.Text = "Scan Speed:";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(226, 88);
            this.labelX22.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(78, 31);
            this.labelX22.TabIndex = 75;
            this.labelX22.Text = "MHz/Sec";
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(20, 6);
            this.labelX11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(303, 35);
            this.labelX11.TabIndex = 73;
            this.labelX11.Text = "Set channel 1 to the start frequency";
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(4, 48);
            this.labelX13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(110, 31);
            this.labelX13.TabIndex = 71;
            this.labelX13.Text = "Scan Range:";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(226, 51);
            this.labelX12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(34, 31);
            this.labelX12.TabIndex = 70;
            this.labelX12.Text = "GHz";
            // 
            // btnStartSweep
            // 
            this.btnStartSweep.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnStartSweep.Location = new System.Drawing.Point(158, 182);
            this.btnStartSweep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnStartSweep.Name = "btnStartSweep";
            this.btnStartSweep.Size = new System.Drawing.Size(147, 35);
            this.btnStartSweep.TabIndex = 2;
            this.btnStartSweep.Text = "Start Scan";
            this.btnStartSweep.UseVisualStyleBackColor = false;
            this.btnStartSweep.Click += new System.EventHandler(this.btnStartSweep_Click);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // epAdvanced
            // 
            this.epAdvanced.CanvasColor = System.Drawing.SystemColors.Control;
            this.epAdvanced.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.epAdvanced.Controls.Add(this.gpCleanJump);
            this.epAdvanced.Controls.Add(this.expandableSplitter1);
            this.epAdvanced.Controls.Add(this.gpCleanSweep);
            this.epAdvanced.DisabledBackColor = System.Drawing.Color.Empty;
            this.epAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.epAdvanced.Expanded = false;
            this.epAdvanced.ExpandedBounds = new System.Drawing.Rectangle(0, 431, 716, 28);
            this.epAdvanced.HideControlsWhenCollapsed = true;
            this.epAdvanced.Location = new System.Drawing.Point(0, 431);
            this.epAdvanced.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.epAdvanced.Name = "epAdvanced";
            // 
            // 
            // 
            this.epAdvanced.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epAdvanced.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBackground;
            this.epAdvanced.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.epAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.epAdvanced.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.epAdvanced.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.epAdvanced.Style.GradientAngle = 90;
            this.epAdvanced.TabIndex = 1;
            this.epAdvanced.TitleHeight = 31;
            this.epAdvanced.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.epAdvanced.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBackground;
            this.epAdvanced.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.epAdvanced.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.Raised;
            this.epAdvanced.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBorder;
            this.epAdvanced.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
            this.epAdvanced.TitleStyle.GradientAngle = 90;
            this.epAdvanced.TitleText = "Advanced Laser Settings";
            this.epAdvanced.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.epAdvanced_ExpandedChanged);
            this.epAdvanced.SizeChanged += new System.EventHandler(this.epAdvanced_SizeChanged);
            // 
            // gpCleanJump
            // 
            this.gpCleanJump.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.gpCleanJump.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.gpCleanJump.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.gpCleanJump.BackgroundStyle.BackColorGradientAngle = 90;
            this.gpCleanJump.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.BackgroundStyle.BorderBottomWidth = 1;
            this.gpCleanJump.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.gpCleanJump.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.BackgroundStyle.BorderLeftWidth = 1;
            this.gpCleanJump.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.BackgroundStyle.BorderRightWidth = 1;
            this.gpCleanJump.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.BackgroundStyle.BorderTopWidth = 1;
            this.gpCleanJump.BackgroundStyle.CornerDiameter = 4;
            this.gpCleanJump.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpCleanJump.BackgroundStyle.TextColor = System.Drawing.Color.Black;
            this.gpCleanJump.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpCleanJump.CaptionStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.gpCleanJump.CaptionStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpCleanJump.CaptionToolbar.AntiAlias = true;
            this.gpCleanJump.CaptionToolbar.BackColor = System.Drawing.Color.Transparent;
            this.gpCleanJump.CaptionToolbar.Images = null;
            this.gpCleanJump.CaptionToolbar.SplitButtonsVisible = false;
            this.gpCleanJump.CaptionToolbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // 
            // 
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.BackColorGradientAngle = 90;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.BorderBottomWidth = 1;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.BorderLeftWidth = 1;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.BorderRightWidth = 1;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.BorderTopWidth = 1;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.CornerDiameter = 4;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.gpCleanJump.CaptionToolbar.TitlePanel.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpCleanJump.CaptionToolbar.TitlePanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCleanJump.CaptionToolbar.TitlePanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpCleanJump.CaptionToolbar.Toolbar.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.BackColorGradientAngle = 90;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.BorderBottomWidth = 1;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.BorderLeftWidth = 1;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.BorderRightWidth = 1;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.BorderTopWidth = 1;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.CornerDiameter = 4;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.gpCleanJump.CaptionToolbar.Toolbar.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpCleanJump.CaptionToolbar.Toolbar.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCleanJump.CaptionToolbar.Toolbar.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCleanJump.CaptionToolbar.Visible = false;
            this.gpCleanJump.CaptionVisible = true;
            this.gpCleanJump.Controls.Add(this.diNextDriveCurrent);
            this.gpCleanJump.Controls.Add(this.diNextSledTemperature);
            this.gpCleanJump.Controls.Add(this.diNextFrequency);
            this.gpCleanJump.Controls.Add(this.labelX19);
            this.gpCleanJump.Controls.Add(this.labelX20);
            this.gpCleanJump.Controls.Add(this.labelX18);
            this.gpCleanJump.Controls.Add(this.labelX17);
            this.gpCleanJump.Controls.Add(this.labelX14);
            this.gpCleanJump.Controls.Add(this.labelX15);
            this.gpCleanJump.Controls.Add(this.labelX16);
            this.gpCleanJump.Controls.Add(this.btnStartJump);
            this.gpCleanJump.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpCleanJump.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpCleanJump.Location = new System.Drawing.Point(359, 31);
            this.gpCleanJump.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gpCleanJump.Name = "gpCleanJump";
            // 
            // 
            // 
            this.gpCleanJump.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.gpCleanJump.Style.BackColorGradientAngle = 90;
            this.gpCleanJump.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBackground;
            this.gpCleanJump.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.Style.BorderBottomWidth = 1;
            this.gpCleanJump.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBorder;
            this.gpCleanJump.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.Style.BorderLeftWidth = 1;
            this.gpCleanJump.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.Style.BorderRightWidth = 1;
            this.gpCleanJump.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpCleanJump.Style.BorderTopWidth = 1;
            this.gpCleanJump.Style.CornerDiameter = 4;
            this.gpCleanJump.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpCleanJump.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuText;
            this.gpCleanJump.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.gpCleanJump.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpCleanJump.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpCleanJump.TabIndex = 3;
            this.gpCleanJump.Text = "Clean Jump";
            // 
            // diNextDriveCurrent
            // 
            // 
            // 
            // 
            this.diNextDriveCurrent.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diNextDriveCurrent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diNextDriveCurrent.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.diNextDriveCurrent.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diNextDriveCurrent.DisplayFormat = "0.0000";
            this.diNextDriveCurrent.Increment = 1;
            this.diNextDriveCurrent.Location = new System.Drawing.Point(194, 128);
            this.diNextDriveCurrent.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.diNextDriveCurrent.MaxValue = 20;
            this.diNextDriveCurrent.MinValue = 0;
            this.diNextDriveCurrent.Name = "diNextDriveCurrent";
            this.diNextDriveCurrent.Size = new System.Drawing.Size(92, 26);
            this.diNextDriveCurrent.TabIndex = 90;
            this.diNextDriveCurrent.Value = 1.5;
            // 
            // diNextSledTemperature
            // 
            // 
            // 
            // 
            this.diNextSledTemperature.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diNextSledTemperature.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diNextSledTemperature.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.diNextSledTemperature.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diNextSledTemperature.DisplayFormat = "0.0000";
            this.diNextSledTemperature.Increment = 1;
            this.diNextSledTemperature.Location = new System.Drawing.Point(194, 88);
            this.diNextSledTemperature.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.diNextSledTemperature.MaxValue = 20;
            this.diNextSledTemperature.MinValue = 0;
            this.diNextSledTemperature.Name = "diNextSledTemperature";
            this.diNextSledTemperature.Size = new System.Drawing.Size(92, 26);
            this.diNextSledTemperature.TabIndex = 89;
            this.diNextSledTemperature.Value = 1.5;
            // 
            // diNextFrequency
            // 
            // 
            // 
            // 
            this.diNextFrequency.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diNextFrequency.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diNextFrequency.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.diNextFrequency.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diNextFrequency.DisplayFormat = "0.0000";
            this.diNextFrequency.Increment = 1;
            this.diNextFrequency.Location = new System.Drawing.Point(194, 48);
            this.diNextFrequency.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.diNextFrequency.MaxValue = 20;
            this.diNextFrequency.MinValue = 0;
            this.diNextFrequency.Name = "diNextFrequency";
            this.diNextFrequency.Size = new System.Drawing.Size(92, 26);
            this.diNextFrequency.TabIndex = 88;
            this.diNextFrequency.Value = 1.5;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(290, 128);
            this.labelX19.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(34, 31);
            this.labelX19.TabIndex = 84;
            this.labelX19.Text = "mA";
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(-3, 126);
            this.labelX20.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(186, 31);
            this.labelX20.TabIndex = 83;
            this.labelX20.Text = "Next Drive Current:";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(290, 88);
            this.labelX18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(34, 31);
            this.labelX18.TabIndex = 81;
            this.labelX18.Text = "°C";
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(-3, 85);
            this.labelX17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(186, 31);
            this.labelX17.TabIndex = 80;
            this.labelX17.Text = "Next Sled Temperature:";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(34, 6);
            this.labelX14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(279, 35);
            this.labelX14.TabIndex = 77;
            this.labelX14.Text = "Set channel 1 to the start frequency";
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(44, 43);
            this.labelX15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(140, 31);
            this.labelX15.TabIndex = 76;
            this.labelX15.Text = "Next Frequency:";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(290, 46);
            this.labelX16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(34, 31);
            this.labelX16.TabIndex = 75;
            this.labelX16.Text = "THz";
            // 
            // btnStartJump
            // 
            this.btnStartJump.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnStartJump.Location = new System.Drawing.Point(162, 183);
            this.btnStartJump.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnStartJump.Name = "btnStartJump";
            this.btnStartJump.Size = new System.Drawing.Size(140, 35);
            this.btnStartJump.TabIndex = 2;
            this.btnStartJump.Text = "Start Jump";
            this.btnStartJump.UseVisualStyleBackColor = false;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(112)))), ((int)(((byte)(116)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.ExpandableControl = this.gpCleanSweep;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(112)))), ((int)(((byte)(116)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(112)))), ((int)(((byte)(116)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(112)))), ((int)(((byte)(116)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(350, 31);
            this.expandableSplitter1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(9, 0);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 2;
            this.expandableSplitter1.TabStop = false;
            // 
            // bwSweepOrScan
            // 
            this.bwSweepOrScan.WorkerReportsProgress = true;
            this.bwSweepOrScan.WorkerSupportsCancellation = true;
            this.bwSweepOrScan.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSweepOrScan_DoWork_1);
            this.bwSweepOrScan.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwSweepOrScan_ProgressChanged);
            // 
            // tmrStatusTimeout
            // 
            this.tmrStatusTimeout.Interval = 120000;
            this.tmrStatusTimeout.Tick += new System.EventHandler(this.tmrStatusTimeout_Tick);
            // 
            // ucLaser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.epAdvanced);
            this.Controls.Add(this.pnlLaserControls);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucLaser";
            this.Size = new System.Drawing.Size(716, 459);
            this.pnlLaserControls.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diGridSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diChannel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiFineTune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bpEmitting)).EndInit();
            this.pnlLaser.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controllerConfig1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.gpCleanSweep.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diScanSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diScanRange)).EndInit();
            this.epAdvanced.ResumeLayout(false);
            this.gpCleanJump.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diNextDriveCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diNextSledTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diNextFrequency)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer-created controls, set up in InitializeComponent.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pnlLaserControls;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx pnlLaser;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkEnabled;
        private DevComponents.DotNetBar.PanelEx pnlSettings;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCavityLock;
        private DevComponents.DotNetBar.LabelX lblGridSpacing;
        private DevComponents.DotNetBar.LabelX lblChannel1;
        private DevComponents.DotNetBar.LabelX lblLastFrequency;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLastFrequency;
        private DevComponents.DotNetBar.LabelX lblFirstFrequency;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfirstFrequency;
        private DevComponents.Editors.DoubleInput diPower;
        /// <summary>
        /// The designer range of ±15000 in steps of 100 is replaced by ±MaximumFineTune at run
        /// time.
        /// </summary>
        private DevComponents.DotNetBar.Controls.Slider sldrFineTune;
        private DevComponents.Editors.IntegerInput iiFineTune;
        private DevComponents.DotNetBar.LabelX lblPowerRange;
        private DevComponents.DotNetBar.LabelX lblPower;
        private DevComponents.DotNetBar.LabelX lblChannelRange;
        private DevComponents.Editors.IntegerInput iiChannel;
        private DevComponents.DotNetBar.LabelX lblChannel;
        private System.Windows.Forms.PictureBox bpEmitting;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Button btnLaserState;
        private DevComponents.Editors.DoubleInput diGridSpacing;
        private DevComponents.Editors.DoubleInput diChannel1;
        /// <summary>
        /// 24 px wide, placed directly right of iiChannel. It holds the channel range and sends
        /// channel changes, and iiChannel mirrors it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudChannel;
        /// <summary>
        /// The power counterpart of nudChannel, paired with diPower, with three decimal places.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudPower;
        private DevComponents.DotNetBar.LabelX lblFineTune;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX lblActualFinetune;
        private DevComponents.DotNetBar.LabelX lblMhz1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.LabelX lblLaserNumber;
        private System.Windows.Forms.BindingSource bsUsageType;
        private Laser_ReceiverAPI.ControllerConfig controllerConfig1;        
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbUsageType;
        private System.Windows.Forms.BindingSource bsConfiguration;
        private DevComponents.Editors.DoubleInput diWavelength;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevComponents.DotNetBar.Controls.CircularProgress cpFineTune;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.ExpandablePanel epAdvanced;
        private DevComponents.DotNetBar.Controls.GroupPanel gpCleanJump;
        private System.Windows.Forms.Button btnStartJump;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.Controls.GroupPanel gpCleanSweep;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private System.Windows.Forms.Button btnStartSweep;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX22;
        /// <summary>
        /// The designer enables progress reporting and cancellation, which the scan start, stop and
        /// progress code use.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwSweepOrScan;
        private DevComponents.Editors.DoubleInput diNextDriveCurrent;
        private DevComponents.Editors.DoubleInput diNextSledTemperature;
        private DevComponents.Editors.DoubleInput diNextFrequency;
        private DevComponents.Editors.DoubleInput diScanSpeed;
        private DevComponents.Editors.DoubleInput diScanRange;
        /// <summary>
        /// Its interval of 120000 ms is the status timeout that UpdateValues keeps restarting.
        /// </summary>
        private System.Windows.Forms.Timer tmrStatusTimeout;
        
    }
}
