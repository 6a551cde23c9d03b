using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Laser_ReceiverAPI;
using DevComponents.DotNetBar;


namespace LaserReceiverControlPanel
{
    /// <summary>
    /// UserControl to handle Laser Controllers that don't have receivers built in to the package.
    /// </summary>
    public class ucControllerLaser : ucController
    {
        // The # of lasers in the Controller
        protected byte numberOfLasers;
        // Keep hashtable for laser controls
        public Dictionary<byte, ucLaser> laserControls = new Dictionary<byte, ucLaser>();
        /// <summary>
        /// How long, in milliseconds, a set that waits gives the laser to finish the command and
        /// to report its status again before it reports failure.
        /// </summary>
        public const int WaitTimeout = 20000;

        /// <summary>
        /// Re-raised with this control as sender, so listeners subscribe here rather than to the
        /// controller.
        /// </summary>
        public event System.EventHandler<LaserUsageTypeChangedEventArgs> LaserUsageTypeChangedEvent;

        protected DevComponents.DotNetBar.Controls.CheckBoxX chkAutoAdjustReferenceLaser;
        /// <summary>
        /// Write-only; sets both the checkbox and the controller. The checkbox's CheckedChanged
        /// handler also writes the same value to the controller.
        /// </summary>
        public bool AutoReferencePowerAdjust
        {
            set
            {
                // Throws if AddAutoAdjustmentControl has not run, because the checkbox is created
                // only there.
                chkAutoAdjustReferenceLaser.Checked = value;
                Controller.AutoAdjustReferencePower = value;
            }
        }

        public LaserControllerBase Controller
        {
            get
            {
                // Cast of the base field; throws InvalidCastException if the base controller was
                // built as some other type.
                return (LaserControllerBase)controller;
            }
        }

        #region Constructors

        public ucControllerLaser(string name, string macAddress, string ipAddress, controllertype controllerType, ControllerConfig config, Dictionary<ulong, AutoMappings> autoMappings, DataGridView dgvStatus, bool advancedView, CalibrationParameters calibrationParameters, bool autoStart)
            : base(name, macAddress, ipAddress, controllerType, config, autoMappings, dgvStatus, advancedView, calibrationParameters, autoStart)
        {
        }

        public ucControllerLaser(string name, string macAddress, string ipAddress, controllertype controllerType, ControllerConfig config, DataGridView dgvStatus, bool advancedView, CalibrationParameters calibrationParameters, bool autoStart)
            : base(name, macAddress, ipAddress, controllerType, config, dgvStatus, advancedView, calibrationParameters, autoStart)
        {
        }

        public ucControllerLaser()
        {
        }

        #endregion

        #region Custom Methods

        protected void AddAutoAdjustmentControl()
        {
            this.chkAutoAdjustReferenceLaser = new DevComponents.DotNetBar.Controls.CheckBoxX();

            this.pnlController.Controls.Add(this.chkAutoAdjustReferenceLaser);

            this.chkAutoAdjustReferenceLaser.BackgroundStyle.CornerType =
                DevComponents.DotNetBar.eCornerType.Square;
            this.chkAutoAdjustReferenceLaser.Location = new System.Drawing.Point(253, 6);
            this.chkAutoAdjustReferenceLaser.Name = "chkAutoAdjustReferenceLaser";
            this.chkAutoAdjustReferenceLaser.Size = new System.Drawing.Size(190, 23);
            this.chkAutoAdjustReferenceLaser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkAutoAdjustReferenceLaser.TabIndex = 73;
            this.chkAutoAdjustReferenceLaser.Text = "Auto Adjust Reference Power";
            this.chkAutoAdjustReferenceLaser.Visible = true;

            // The checkbox is created in code after InitializeComponent, so it uses the same 6x13
            // autoscale basis.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

            chkAutoAdjustReferenceLaser.CheckedChanged += new EventHandler(chkAutoAdjustReferenceLaser_CheckedChanged);

        }

        private void chkAutoAdjustReferenceLaser_CheckedChanged(object sender, EventArgs e)
        {
            this.Controller.AutoAdjustReferencePower = chkAutoAdjustReferenceLaser.Checked;
        }

        /// <summary>
        /// Enabled state is the public value; disabling also unchecks, so the controller's
        /// auto-adjust is turned off through CheckedChanged.
        /// </summary>
        public bool AutoAdjustReferenceLaser
        {
            set
            {
                chkAutoAdjustReferenceLaser.Enabled = value;
                if (!chkAutoAdjustReferenceLaser.Enabled)
                {
                    chkAutoAdjustReferenceLaser.Checked = false;
                }
            }
            get
            {
                return chkAutoAdjustReferenceLaser.Enabled;
            }
        }

        /// <summary>
        /// Waits while the laser is emitting until its power reading is back within 0.2 of the desired power, giving up after 20 seconds.
        /// </summary>
        /// <param name="laser"></param>
        protected void WaitForPowerToReturn(LaserBase laser)
        {
            Stopwatch sw = new Stopwatch();
            sw.Restart();
            // Loops only while the laser is emitting, so a laser that stops emitting ends the wait
            // at once without a timeout message. The 0.2 margin is one-sided: a reading above the
            // desired power also ends the wait.
            while (laser.ActualEmitting && ((laser.PowerReading < (laser.DesiredPower - 0.2)) && (sw.ElapsedMilliseconds <= 20000)))
            {
                Thread.Sleep(100);
            }
            // Only a timeout shows the message; an emission stop or a reading within 0.2 returns
            // silently, and the caller is not told either way.
            if (sw.ElapsedMilliseconds > 20000)
            {
                MessageBox.Show(string.Format("Timeout waiting for laser power to return to {0}\nLaser power reading was {1}", laser.DesiredPower.ToString("#0.0## dBm"), laser.PowerReading.ToString("#0.0## dBm")), "Error changing laser channel");
            }
        }

        /// <summary>
        /// Returns true at once when the channel already matches, but still waits for power when
        /// asked. Throws if the controller is not running. In waiting mode any exception, or no
        /// answer within WaitTimeout, returns false.
        /// </summary>
        public bool SetDesiredChannel(LaserBase laser, int desiredChannel, bool waitUntilFinished)
        {
            // if the actual channel is the same as the desired channel we are OK
            if (laser.ActualChannel == desiredChannel)
            {
                // Releases any thread blocked on WaitForNoop, because no command will be sent to
                // signal it.
                laser.WaitForNoop.Set();
                if (waitUntilFinished)
                {
                    WaitForPowerToReturn(laser);
                }
                return true;
            }

            // Check to see if we are still running
            if (Controller.Status != ControllerStatus.running)
            {
                throw new Exception(Controller.DeviceName + " Is Offline");
            }

            if (waitUntilFinished)
            { // set and wait for the power to come back
                try
                {
                    // Subscribed only for the duration of the wait, so StatusReceived is signalled
                    // by the next status change.
                    this.Controller.StatusChangedEvent += LaserController_StatusChangedEvent;
                    // Reset before queuing the update so the following WaitOne blocks until the
                    // laser control handles this command. This blocks the UI thread if called on
                    // it, since BeginInvoke needs that thread to run the update.
                    laser.WaitForNoop.Reset();
                    laser.DesiredChannel = desiredChannel;
                    object[] args = new object[] { lasercommands.Channel };
                    // laserControls is keyed by laser number; a number with no control throws
                    // KeyNotFoundException.
                    this.BeginInvoke(new UpdateDelegate(laserControls[laser.LaserNumber].UpdateFromATE), args);
                    if (!laser.WaitForNoop.WaitOne(WaitTimeout))
                        return false;
                    // Reset after the noop signal so only a status change that comes after the
                    // command counts.
                    laser.StatusReceived.Reset();
                    if (!laser.StatusReceived.WaitOne(WaitTimeout))
                        return false;
                    WaitForPowerToReturn(laser);
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    this.Controller.StatusChangedEvent -= LaserController_StatusChangedEvent;
                }
            }
            else
            { // just set the channel and get out
                // Set so that a concurrent waiter does not block; no status wait happens on this
                // path.
                laser.WaitForNoop.Set();
                laser.DesiredChannel = desiredChannel;
                object[] args = new object[] { lasercommands.Channel };
                this.BeginInvoke(new UpdateDelegate(laserControls[laser.LaserNumber].UpdateFromATE), args);
            }
            return true;
        }

        public void LaserController_StatusChangedEvent(object sender, LaserStatusEventArgs e)
        {
            e.Laser.StatusReceived.Set();
        }
        /// <summary>
        /// Sets the power and sends the request to the update delegate to perform the AR required to make it happen.
        /// </summary>
        /// <param name="laser">Reference to the laser in question</param>
        /// <param name="desiredPower">The desired power</param>
        /// <param name="waitUntilFinished">Wait till it finishes</param>
        /// <returns></returns>
        public bool SetDesiredPower(LaserBase laser, double desiredPower, bool waitUntilFinished)
        {
            // if the actual power is the same as the desired power we are OK
            if (laser.ActualPower == desiredPower)
            {
                laser.WaitForNoop.Set();
                return true;
            }

            // Check to see if we are still running
            if (Controller.Status != ControllerStatus.running)
            {
                throw new Exception(Controller.DeviceName + " Is Offline");
            }

            if (waitUntilFinished)
            { // set and wait for the power to come back
                this.Controller.StatusChangedEvent += LaserController_StatusChangedEvent;
                try
                {
                    laser.WaitForNoop.Reset();
                    laser.DesiredPower = desiredPower;
                    object[] args = new object[] { lasercommands.Power };
                    this.BeginInvoke(new UpdateDelegate(laserControls[laser.LaserNumber].UpdateFromATE), args);
                    if (!laser.WaitForNoop.WaitOne(WaitTimeout))
                        return false;
                    laser.StatusReceived.Reset();
                    if (!laser.StatusReceived.WaitOne(WaitTimeout))
                        return false;
                }
                finally
                {
                    this.Controller.StatusChangedEvent -= LaserController_StatusChangedEvent;
                }
            }
            else
            { // just set the power and get out
                laser.WaitForNoop.Set();
                laser.DesiredPower = desiredPower;
                object[] args = new object[] { lasercommands.Power };
                this.BeginInvoke(new UpdateDelegate(laserControls[laser.LaserNumber].UpdateFromATE), args);
            }
            return true;
        }

        /// <summary>
        /// Queues power, fine-tune, then channel updates in that order on the UI thread. The return
        /// value reflects only the queuing, not the result.
        /// </summary>
        public bool RefreshLaserSettingsForRxTest(LaserBase laser)
        {
            try
            {
                object[] args = new object[] { lasercommands.Power };
                this.BeginInvoke(new UpdateDelegate(laserControls[laser.LaserNumber].UpdateFromATE), args);
                args = new object[] { lasercommands.FineTuneFrequency };
                this.BeginInvoke(new UpdateDelegate(laserControls[laser.LaserNumber].UpdateFromATE), args);
                args = new object[] { lasercommands.Channel };
                this.BeginInvoke(new UpdateDelegate(laserControls[laser.LaserNumber].UpdateFromATE), args);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same handshake as SetDesiredPower: noop reset, queued update, then the next status
        /// change.
        /// </summary>
        public bool SetDesiredFineTuneFrequency(LaserBase laser, Int16 desiredFineTuneFrequency, bool waitUntilFinished)
        {
            // if the actual frequency is the same as the desired frequency we are OK
            if (laser.ActualFineTuneFrequency == desiredFineTuneFrequency)
            {
                laser.WaitForNoop.Set();
                return true;
            }

            // Check to see if we are still running
            if (Controller.Status != ControllerStatus.running)
            {
                throw new Exception(Controller.DeviceName + " Is Offline");
            }

            if (waitUntilFinished)
            { // set and wait for the status to come back
                this.Controller.StatusChangedEvent += LaserController_StatusChangedEvent;
                try
                {
                    laser.WaitForNoop.Reset();
                    laser.DesiredFineTuneFrequency = desiredFineTuneFrequency;
                    object[] args = new object[] { lasercommands.FineTuneFrequency };
                    this.BeginInvoke(new UpdateDelegate(laserControls[laser.LaserNumber].UpdateFromATE), args);
                    if (!laser.WaitForNoop.WaitOne(WaitTimeout))
                        return false;
                    laser.StatusReceived.Reset();
                    if (!laser.StatusReceived.WaitOne(WaitTimeout))
                        return false;
                }
                finally
                {
                    this.Controller.StatusChangedEvent -= LaserController_StatusChangedEvent;
                }
            }
            else
            { // just set the frequency and get out
                laser.WaitForNoop.Set();
                laser.DesiredFineTuneFrequency = desiredFineTuneFrequency;
                object[] args = new object[] { lasercommands.FineTuneFrequency };
                this.BeginInvoke(new UpdateDelegate(laserControls[laser.LaserNumber].UpdateFromATE), args);
            }
            return true;
        }

        /// <summary>
        /// The base laser controller has no model specific controls.
        /// </summary>
        public override void AddModelSpecificControls()
        {
            return;
        }

        #endregion

        #region Event Registration
        /// <summary>
        /// Registers events to respond.
        /// </summary>
        public void RegisterForEvents()
        {
            // Call once; each call adds another subscription, so handlers would run more than
            // once.
            Controller.ControllerStatusEvent += laserController_ControllerStatusEvent;
            Controller.DefaultsReceivedEvent += laserController_DefaultsReceivedEvent;
            Controller.StatusChangedEvent += laser_StatusChangedEvent;
            Controller.LaserUsageTypeChangedEvent += Controller_LaserUsageTypeChangedEvent;
        }

        protected void Controller_LaserUsageTypeChangedEvent(object sender, LaserUsageTypeChangedEventArgs e)
        {
            EventHandler<LaserUsageTypeChangedEventArgs> handler = LaserUsageTypeChangedEvent;
            if (handler != null)
            {
                handler(this, new LaserUsageTypeChangedEventArgs(Controller, e.LaserNumber, e.LaserUsageType));
            }
        }

        public void OnLRCPChangedEvent(LaserUsageTypeChangedEventArgs e)
        {
            EventHandler<LaserUsageTypeChangedEventArgs> handler = LaserUsageTypeChangedEvent;
            if (handler != null)
            {
                handler(this, new LaserUsageTypeChangedEventArgs(Controller, e.LaserNumber, e.LaserUsageType));
            }
        }

        #endregion

        #region UI Events

        /// <summary>
        /// Lays out a two-column grid: odd-numbered lasers go left and even-numbered lasers go
        /// right, then the next row starts. Example: a 600x400 panel gives X=300 and Y=132, so
        /// laser 1 sits at (0,40), laser 2 at (300,40) and laser 3 at (0,172).
        /// </summary>
        protected virtual void AddLaserControls(int numberOfLasers)
        {
            int X = pnlController.Width / 2;
            int Y = (pnlController.Height - 135) / 2;
            laserControls.Clear();
            foreach (Control c in new System.Collections.ArrayList(pnlController.Controls))
            {
                if (c.GetType() == typeof(ucLaser))
                {
                    // Removes from the panel, not from the copy that foreach is iterating.
                    pnlController.Controls.RemoveByKey(c.Name);
                }
            }
            Point pt = new Point(0, 40);
            for (byte i = 1; i <= numberOfLasers; i++)
            {
                // add the laser control to the dictionary and the controller
                laserControls.Add(i, new ucLaser(Controller, i, macAddress, config));
                pnlController.Controls.Add(laserControls[i]);
                // make it disconnected and diabled
                laserControls[i].Connected = false;
                laserControls[i].Enabled = false;
                // set the location, name, size, etc...
                laserControls[i].Location = pt;
                laserControls[i].Name = string.Format("ucLaser{0}", i);
                laserControls[i].Size = new System.Drawing.Size(X - 15, Y - 15);
                // A laser control starts disconnected and disabled, and is enabled only when a
                // status shows it present while running.
                laserControls[i].TabIndex = 5;
                laserControls[i].LaserController = Controller;

                //Set up point for next laser controller
                if (i % 2 == 0)
                {
                    pt.Y = pt.Y + Y;
                    pt.X = pt.X - X;
                }
                else
                {
                    pt.X = pt.X + X;
                }
            }
        }
        /// <summary>
        /// Management wrapper for default values received
        /// </summary>
        /// <param name="sender">should be the LaserController</param>
        /// <param name="e">Event args  which contain the laser num</param>
        protected void laserController_DefaultsReceivedEvent(object sender, LaserStatusEventArgs e)
        {
            EventHandler<LaserStatusEventArgs> d = new EventHandler<LaserStatusEventArgs>(SetDefaultValues);
            if (d != null)
            {
                object[] arguments;
                arguments = new object[] { this, e };
                // BeginInvoke on a disposed control throws, so events after disposal are dropped.
                if (!this.IsDisposed)
                {
                    this.BeginInvoke(d, arguments);
                }
            }
        }

        /// <summary>
        /// Sets the default values received for the laser controls after they've been connected.
        /// </summary>
        /// <param name="sender">The sender of this message</param>
        /// <param name="e">Event args (which contain the laser number)</param>
        protected void SetDefaultValues(object sender, LaserStatusEventArgs e)
        {
            // default values for that laser control have been recorded
            // update the gui accordingly
            laserControls[e.Laser.LaserNumber].SetDefaultValues();
        }

        /// <summary>
        /// This is triggered when the laser changes and gives the status.
        /// </summary>
        /// <param name="sender">The sender of this message</param>
        /// <param name="e">Event args (which contain the laser number)</param>
        public void laser_StatusChangedEvent(object sender, ComponentStatusEventArgs e)
        {
            // The handler takes ComponentStatusEventArgs, but LaserDataUpdate expects
            // LaserStatusEventArgs; the delegate invocation converts the argument at run time.
            EventHandler<LaserStatusEventArgs> d = new EventHandler<LaserStatusEventArgs>(LaserDataUpdate);
            if (d != null)
            {
                object[] arguments;
                arguments = new object[] { this, e };
                if (!this.IsDisposed)
                {
                    this.BeginInvoke(d, arguments);
                }
            }
        }

        /// <summary>
        /// Passes the information off to the laser control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void LaserDataUpdate(object sender, LaserStatusEventArgs e)
        {
            if (e.Laser.IsPresent == true && Controller.Status == ControllerStatus.running)
            {
                laserControls[e.Laser.LaserNumber].Enabled = true;
            }
            laserControls[e.Laser.LaserNumber].UpdateValues();
            return;
        }
        #endregion

        #region Custom Event Handling

        private void btnControllerOnOff_Click(object sender, EventArgs e)
        {
            // Connection state is read from the button colour set by the base status handling.
            if (this.btnControllerOnOff.BackColor == Color.Lime)
            {
                Controller.Disconnect();
            }
            else
            {
                Controller.Connect();
            }
        }

        protected override void ControllerStatusUpdate(object sender, Laser_ReceiverAPI.ControllerStatusEventArgs e)
        {
            base.ControllerStatusUpdate(sender, e);
            if (e.Status == ControllerStatus.disconnecting)
            {
                foreach (ucLaser ucL in laserControls.Values)
                {
                    ucL.Enabled = false;
                    ucL.Connected = false;
                }
            }
            else if (e.Status == ControllerStatus.connected)
            {
                foreach (ucLaser ucL in laserControls.Values)
                {
                    ucL.Connected = true;
                }
            }
            else if (e.Status == ControllerStatus.running)
            {
                DoActionOnRunningStatus();
            }
            else if (e.Status == ControllerStatus.offline)
            {
                foreach (ucLaser ucL in laserControls.Values)
                {
                    ucL.Connected = false;
                }
            }
            else if (e.Status == ControllerStatus.unabletoconnect)
            {
                // this means we couldn't connect to the unit
                // disable all the lasers                
                foreach (ucLaser ucL in laserControls.Values)
                {
                    ucL.Connected = false;
                }
            }
            else if (e.Status == ControllerStatus.autopoweradjustoff)
            {
                // The checkbox exists only on models that call AddAutoAdjustmentControl.
                if (chkAutoAdjustReferenceLaser != null)
                    chkAutoAdjustReferenceLaser.Checked = false;
            }
            else if (e.Status == ControllerStatus.autopoweradjuston)
            {
                if (chkAutoAdjustReferenceLaser != null)
                    chkAutoAdjustReferenceLaser.Checked = true;
            }
            else if (e.Status == ControllerStatus.autoconfiguring)
            {
                btnControllerOnOff.BackColor = Color.YellowGreen;
                btnControllerOnOff.Text = "Configuring...";
                this.Cursor = Cursors.Default;
                statusBarControllerStatus.Text = "Configuring Lasers.  Please wait...";
                tsslWarningBox.Visible = false;
            }
        }

        /// <summary>
        /// This can be overridden to do specific actions when the controller status is 
        /// reported as running.
        /// </summary>
        protected virtual void DoActionOnRunningStatus()
        {
            //shut everything down if the interlock is open
            if (!controller.Interlock)
            {
                foreach (LaserBase laser in Controller.Lasers.Values)
                {
                    if (laser.ActualEmitting == true)
                    {
                        laser.DesiredEmitting = false;
                    }
                }
            }
        }
        #endregion
        public delegate void UpdateDelegate(Laser_ReceiverAPI.lasercommands command);
    }
}
