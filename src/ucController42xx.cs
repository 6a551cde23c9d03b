/*
 * Adapts the laser control panel to 42xx controllers, which report a photocurrent through a
 * built-in receiver. AddModelSpecificControls reads the laser count, photocurrent limits and
 * responsivity from the config row for the controller type and builds the controller with them. It
 * then adds a receiver display, links it to that controller, and adds the laser controls and an
 * auto-adjust checkbox. Status updates turn the receiver display on and off. On the running status
 * they enable auto-adjust when a reference laser exists and copy the controller's photocurrent
 * into the display.
 */
using System;
using Laser_ReceiverAPI;
using DevComponents.DotNetBar;


namespace LaserReceiverControlPanel
{
    public class ucController42xx : ucControllerLaser
    {
        /// <summary>
        /// Stays null until AddReceiver runs, which is why the status handlers check it before use.
        /// </summary>
        public ucReceiver Receiver;

        public Laser_ReceiverAPI.LaserController42xx Controller
        {
            get
            {
                return (Laser_ReceiverAPI.LaserController42xx)controller;
            }
        }

        /// <summary>
        /// Adds the display docked at the bottom, off and reading 0. Its LaserController stays null
        /// until AddModelSpecificControls assigns it once the controller exists.
        /// </summary>
        public void AddReceiver()
        {
            Receiver = new ucReceiver();
            Receiver.Enabled = true;
            Receiver.Visible = true;
            pnlController.Controls.Add(Receiver);
            Receiver.ControllerName = "Photocurrent";
            Receiver.LaserController = null;
            Receiver.Dock = System.Windows.Forms.DockStyle.Bottom;
            Receiver.Name = "ucReceiver";
            Receiver.PhotoCurrent = 0F;
            Receiver.ReceiverOn = false;
            Receiver.TabIndex = 73;
        }

        public ucController42xx(string name, string macAddress, string ipAddress, controllertype controllerType, ControllerConfig config, System.Windows.Forms.DataGridView dgvStatus, bool autoStart)
            : base(name, macAddress, ipAddress, controllerType, config, dgvStatus, false, null, autoStart)
        {
            
        }

        /// <summary>
        /// Called to add the model specific controls
        /// </summary>
        public override void AddModelSpecificControls()
        {

            this.numberOfLasers = Convert.ToByte(config.Tables["ControllerType"].Rows.Find(controllerType)["MaxLasers"]);
            controller = new LaserController42xx(name, controllerType, macAddress, ipAddress,
                numberOfLasers, "", false,
                Convert.ToDouble(config.Tables["ControllerType"].Rows.Find(controllerType)["minimumPhotoCurrent"]),
                Convert.ToDouble(config.Tables["ControllerType"].Rows.Find(controllerType)["maximumPhotoCurrent"]),
                Convert.ToDouble(config.Tables["ControllerType"].Rows.Find(controllerType)["criticalPhotoCurrent"]),
                Convert.ToDouble(config.Tables["ControllerType"].Rows.Find(controllerType)["responsivity"]));
            // The receiver must exist before the next steps, because they add the status strip
            // after it and then set its LaserController.
            this.AddReceiver();
            // Add the status strip
            pnlController.Controls.Add(this.ssMain);
            // Pass the controller back into the receiver object
            Receiver.LaserController = Controller;
            this.AddLaserControls(this.numberOfLasers);
            // This must come before the next line, whose setter reads chkAutoAdjustReferenceLaser
            // and would fail if the checkbox did not exist yet.
            AddAutoAdjustmentControl();
            // A false value disables the checkbox and also unchecks it.
            AutoAdjustReferenceLaser = false; // set it into a false state initially
            // Events are registered last, so status updates only arrive once the receiver, the
            // laser controls and the checkbox exist.
            this.RegisterForEvents();

        }

        public ucController42xx()
        {
        }

        #region Custom Event Handling
        protected override void ControllerStatusUpdate(object sender, Laser_ReceiverAPI.ControllerStatusEventArgs e)
        {
            // The base handles the running status by calling DoActionOnRunningStatus, which this
            // class overrides.
            base.ControllerStatusUpdate(sender, e);
            if (e.Status == ControllerStatus.disconnecting)
            {
                if (Receiver != null)
                {
                    Receiver.ReceiverOn = false;
                }
            }
            else if (e.Status == ControllerStatus.connected)
            {
                if (Receiver != null)
                {
                    Receiver.ReceiverOn = true;
                }
            }
            else if (e.Status == ControllerStatus.running)
            {
                // check to see if a LaserUsageType.ReferenceLaser exists
                foreach (ucLaser l in laserControls.Values)
                {
                    // Only enables the option when a reference laser is found. It never disables
                    // it here, so it stays as set from earlier.
                    if (l.LaserUsageType == laserusagetype.ReferenceLaser)
                    {
                        AutoAdjustReferenceLaser = true;
                    }
                }

            }
            else if (e.Status == ControllerStatus.autopoweradjuston)
            {
                // Checking the box raises CheckedChanged, which writes the value back to
                // Controller.AutoAdjustReferencePower.
                chkAutoAdjustReferenceLaser.Checked = true;
            }
            else if (e.Status == ControllerStatus.autopoweradjustoff)
            {
                chkAutoAdjustReferenceLaser.Checked = false;
            }
        }

        /// <summary>
        /// Replaces the base behaviour without calling it. For this model the running status only
        /// refreshes the photocurrent display.
        /// </summary>
        protected override void DoActionOnRunningStatus()
        {
            if (Receiver != null)
            {
                Receiver.PhotoCurrent = Controller.PhotoCurrent;
            }
        }

        #endregion

    }
}
