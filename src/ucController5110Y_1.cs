/*
 * Builds the control panel for one 5110Y controller model. AddModelSpecificControls reads the
 * laser count from the config table, creates the LaserController5110Y, adds the status strip, and
 * then places a modulator view in the left half of the panel and one laser view in the right half.
 * Controller status events set the modulator's Connected flag and add messages to the shared
 * status grid. Modulator status events are posted onto the control's UI thread with BeginInvoke,
 * which then refreshes the modulator view. The Controller property casts the base controller
 * field, so it returns null until AddModelSpecificControls has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Laser_ReceiverAPI;
using DevComponents.DotNetBar;

namespace LaserReceiverControlPanel
{
    public class ucController5110Y_1 : ucControllerLaser
    {
        /// <summary>
        /// Stays null until AddModulator runs. ControllerStatusUpdate checks for null before using
        /// it, but ModulatorDataUpdate does not.
        /// </summary>
        protected ucYYModulator modulator;

        public Laser_ReceiverAPI.LaserController5110Y Controller
        {
            get
            {
                // A direct cast, so a base controller of another type throws InvalidCastException,
                // while a null field just returns null.
                return (Laser_ReceiverAPI.LaserController5110Y)this.controller;
            }
        }

        public ucController5110Y_1(string name, string macAddress, string ipAddress, controllertype controllerType, ControllerConfig config, DataGridView dgvStatus, bool autoStart)
            : base(name, macAddress, ipAddress, controllerType, config, dgvStatus, false, null, autoStart)
        {
        }

        public override void AddModelSpecificControls()
        {
            //Set number of lasers
            numberOfLasers = Convert.ToByte(this.config.Tables["ControllerType"].Rows.Find(this.controllerType)["MaxLasers"]);

            // This must happen before AddModulator and AddLaserControl, because both pass
            // Controller into the views they create.
            controller = new LaserController5110Y(name, controllerType, macAddress, ipAddress, numberOfLasers, "", false);

            this.pnlController.Controls.Add(this.ssMain);

            // AddModulator clears laserControls, so it has to run before AddLaserControl or it
            // would drop the laser view just registered.
            AddModulator(true);
            AddLaserControl();

            RegisterForEvents();
        }

        protected void AddLaserControl()
        {
            int width = pnlController.Width / 2;
            // The panel is split into a 2-by-2 grid below 135 reserved pixels. For example, an
            // 800x535 panel gives width 400 and height 200, so each view is 385x185.
            int height = (pnlController.Height - 135) / 2;

            // The loop copies the control collection into an ArrayList first, because removing
            // items from the live collection while enumerating it would throw. The GetType check
            // matches ucLaser exactly, so subclasses are not removed.
            laserControls.Clear();
            //Remove ucLasers
            foreach (System.Windows.Forms.Control c in new System.Collections.ArrayList(this.pnlController.Controls))
            {
                if (c.GetType() == typeof(ucLaser))
                {
                    this.pnlController.Controls.RemoveByKey(c.Name);
                }
            }

            //Add new UcLasers
            Point point = new Point(width, 40);
            // The loop runs only for x = 2, giving a single laser view keyed 2 at (width, 40),
            // which is the top-right cell.
            for (byte x = 2; x < 3; x++)
            {
                {
                    laserControls.Add(x, new ucLaser(Controller, x, macAddress, config));
                    pnlController.Controls.Add(laserControls[x]);
                    laserControls[x].Connected = false;
                    laserControls[x].Enabled = false;
                    laserControls[x].Location = point;
                    laserControls[x].Name = string.Format("ucLaser{0}", x);
                    laserControls[x].Size = new System.Drawing.Size(width - 15, height - 15);
                    laserControls[x].TabIndex = 5;
                    laserControls[x].LaserController = Controller;

                    // For x = 2 the point moves to the next row's left cell, but no later
                    // iteration uses it.
                    if (x % 2 == 0)
                    {
                        point.Y += height;
                        point.X -= width;
                    }
                    else
                    {
                        point.X += width;
                    }
                }
            }
        }

        private void Controller_ModulatorStatusChangedEvent(object sender, ModulatorStatusEventArgs e)
        {
            EventHandler<ModulatorStatusEventArgs> _handler = ModulatorDataUpdate;
            //Only update if the handler is not null
            if (_handler != null)
            {
                object[] args = new object[] { this, e };
                // BeginInvoke throws on a disposed control, so the post is skipped once the
                // control has been disposed.
                if (!this.IsDisposed)
                {
                    this.BeginInvoke(_handler, args);
                }
            }
        }

        protected override void ControllerStatusUpdate(object sender, ControllerStatusEventArgs e)
        {
            // The base handler runs first. Connected and running both mark the modulator
            // connected, while disconnecting and offline clear the flag.
            base.ControllerStatusUpdate(sender, e);

            if (e.Status == ControllerStatus.connected)
            {
                if (modulator != null)
                {
                    modulator.Connected = true;
                }
            }
            else if (e.Status == ControllerStatus.connecting)
            {
            }
            else if (e.Status == ControllerStatus.running)
            {
                if (modulator != null)
                {
                    modulator.Connected = true;
                }
            }
            else if (e.Status == ControllerStatus.disconnecting)
            {
                if (modulator != null)
                {
                    modulator.Connected = false;
                }
            }
            else if (e.Status == ControllerStatus.offline)
            {
                if (modulator != null)
                {
                    modulator.Connected = false;
                }
            }
            else if (e.Status == ControllerStatusModulator.ModulatorCalibrationSucceeded ||
                e.Status == ControllerStatusModulator.ModulatorCalibrationFailed ||
                e.Status == ControllerStatusModulator.ModulatorCalibrationStarted)
            {
                //ToonErrorMeldingen
                if (!String.IsNullOrEmpty(e.Message))
                {
                    dgvStatus.Rows.Add(controller.DeviceName, "Information", e.Message);
                }
            }
            else
            {
                // Any status that is not handled above shows the warning icon and puts the message
                // in the tooltip. Calibration statuses only log their message to the grid.
                statusBarControllerStatus.ToolTipText = e.Message;
                tsslWarningBox.Visible = true;

                //ToonErrorMeldingen
                if (!String.IsNullOrEmpty(e.Message))
                {
                    dgvStatus.Rows.Add(controller.DeviceName, "Information", e.Message);
                }
            }


        }

        protected void ModulatorDataUpdate(object sender, ModulatorStatusEventArgs e)
        {
            // This assumes AddModulator has already set modulator.
            modulator.UpdateValues();
        }

        private void btnControllerOnOff_Click(object sender, EventArgs e)
        {
            // The button's Lime back colour is read as the connected state, so a click toggles
            // between Disconnect and Connect.
            if (this.btnControllerOnOff.BackColor == System.Drawing.Color.Lime)
            {
                this.Controller.Disconnect();
            }
            else
            {
                this.Controller.Connect();
            }
        }
        public ucController5110Y_1()
        {
        }


        public void AddModulator(bool enabled)
        {
            // A new view is created on each call, and any existing ucYYModulator is removed from
            // the panel below.
            modulator = new ucYYModulator(Controller, config);

            int width = pnlController.Width / 2;
            int height = (pnlController.Height - 135) / 2;

            laserControls.Clear();
            //Remove modulators
            foreach (System.Windows.Forms.Control c in new System.Collections.ArrayList(this.pnlController.Controls))
            {
                if (c.GetType() == typeof(ucYYModulator))
                {
                    this.pnlController.Controls.RemoveByKey(c.Name);
                }
            }
            //Add new modulator
            Point point = new Point(0, 40);
            {
                modulator.Visible = enabled;
                modulator.Location = point;
                pnlController.Controls.Add(modulator);
                modulator.Size = new System.Drawing.Size(width - 15, height - 15);
                modulator.Name = "Modulator";
                // The last assignment wins, so the control's key is "ucYYModulator", which is the
                // name RemoveByKey looks up on the next call.
                modulator.Name = "ucYYModulator";
                modulator.LaserController = Controller;
                modulator.TabIndex = 73;
                laserControls.Clear();
            }
        }
    }
}
