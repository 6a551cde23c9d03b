/*
 * Builds the Windows Forms panel for a 4000-model laser controller. AddModelSpecificControls looks
 * up this model's row in the config's "ControllerType" table, creates the LaserController4000 from
 * its limits, then adds a photocurrent receiver panel, the laser controls and the auto-adjust
 * control. ControllerStatusUpdate runs the base handling first. It then mirrors connection state
 * and photocurrent onto the receiver, and turns auto power adjust on once a reference laser is
 * seen while running.
 */
using System;
using Laser_ReceiverAPI;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace LaserReceiverControlPanel
{
    public class ucController4000 : ucControllerLaser
    {
        /// <summary>
        /// Null until AddReceiver runs, which is why every status branch checks it before use.
        /// </summary>
        public ucReceiver Receiver;

        public LaserController4000 Controller
        {
            get
            {
                // Casts the base controller field, so it returns null until
                // AddModelSpecificControls has created the controller.
                return (LaserController4000)controller;
            }
        }

        public void AddReceiver()
        {
            Receiver = new ucReceiver();
            Receiver.Enabled = true;
            Receiver.Visible = true;
            this.pnlController.Controls.Add(this.Receiver);
            Receiver.ControllerName = "Photocurrent";
            // Left null here; AddModelSpecificControls sets it once the receiver and the status
            // strip are in the panel.
            Receiver.LaserController = null;
            Receiver.Dock = DockStyle.Bottom;
            Receiver.Name = "ucReceiver";
            Receiver.PhotoCurrent = 0F;
            Receiver.ReceiverOn = false;
            Receiver.TabIndex = 73;
        }

        /// <summary>
        /// Passes false and null for two base parameters that this model does not use.
        /// </summary>
        public ucController4000(string name, string macAddress, string ipAddress, controllertype controllerType, ControllerConfig config, DataGridView dgvStatus, bool autoStart)
            : base(name, macAddress, ipAddress, controllerType, config, dgvStatus, false, null, autoStart)
        {
        }

        public override void AddModelSpecificControls()
        {
            // Rows.Find looks the row up by primary key, so a controller type missing from the
            // table gives null and the indexer throws. A MaxLasers value above 255 makes
            // Convert.ToByte throw.
            numberOfLasers = Convert.ToByte(config.Tables["ControllerType"].Rows.Find(controllerType)["MaxLasers"]);
            controller = new LaserController4000(name, controllerType, macAddress, ipAddress, numberOfLasers, "", false, Convert.ToDouble(config.Tables["ControllerType"].Rows.Find(controllerType)["minimumPhotoCurrent"]), Convert.ToDouble(config.Tables["ControllerType"].Rows.Find(controllerType)["maximumPhotoCurrent"]), Convert.ToDouble(config.Tables["ControllerType"].Rows.Find(controllerType)["criticalPhotoCurrent"]), Convert.ToDouble(config.Tables["ControllerType"].Rows.Find(controllerType)["responsivity"]));

            this.AddReceiver();
            this.pnlController.Controls.Add(this.ssMain);
            Receiver.LaserController = this.Controller;
            this.AddLaserControls(numberOfLasers);
            this.AddAutoAdjustmentControl();
            // Starts off; the running branch of ControllerStatusUpdate turns it on, and that
            // branch never turns it back off.
            AutoAdjustReferenceLaser = false;
            RegisterForEvents();
        }

        public ucController4000()
        {
        }

        protected override void ControllerStatusUpdate(object sender, ControllerStatusEventArgs e)
        {
            base.ControllerStatusUpdate(sender, e);

            if (e.Status == ControllerStatus.disconnecting)
            {
                if (Receiver != null)
                    Receiver.ReceiverOn = false;
            }
            else if (e.Status == ControllerStatus.connected)
            {
                if (Receiver != null)
                    Receiver.ReceiverOn = true;
            }
            else if (e.Status == ControllerStatus.running)
            {
                if (Receiver != null)
                {
                    Receiver.PhotoCurrent = this.Controller.PhotoCurrent;
                }
                //check to see if there are reference lasers so that auto power adjust can be activated
                foreach (ucLaser Laser in this.laserControls.Values)
                {
                    // Any single laser marked Reference is enough to enable auto adjustment.
                    if (Laser.LaserUsageType == laserusagetype.Reference)
                    {
                        AutoAdjustReferenceLaser = true;
                    }
                }
            }
            else if (e.Status == ControllerStatus.autopoweradjuston)
            {
                // Keeps the checkbox in step with auto power adjust changes that the controller
                // reports.
                chkAutoAdjustReferenceLaser.Checked = true;
            }
            else if (e.Status == ControllerStatus.autopoweradjustoff)
            {
                chkAutoAdjustReferenceLaser.Checked = false;
            }
        }
    }
}
