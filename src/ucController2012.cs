/*
 * Builds the panel for one laser controller model: it reads the model's laser count from the
 * config, creates the matching controller, then adds the status strip and per-laser controls and
 * registers events.
 */
using System;
using System.Windows.Forms;
using Laser_ReceiverAPI;

namespace LaserReceiverControlPanel
{
    public class ucController2012 : ucControllerLaser
    {

        public LaserController2012 Controller
        {
            // The explicit cast throws if the base field holds another controller type.
            get => (LaserController2012)controller;
        }

        public ucController2012(string name, string macAddress, string ipAddress, controllertype controllerType,
                            ControllerConfig config, DataGridView dgvStatus, bool autoStart) : base(name, macAddress, ipAddress, controllerType, config, dgvStatus, false, null, autoStart) { }

        public override void AddModelSpecificControls()
        {

            // Find looks up the primary key, so an unknown type throws here; values over 255
            // overflow.
            numberOfLasers = Convert.ToByte(config.Tables["ControllerType"].Rows.Find(controllerType)["MaxLasers"]);

            controller = new LaserController2012(name, controllerType, macAddress, ipAddress, numberOfLasers, "", false);

            pnlController.Controls.Add(ssMain);

            // Uses the same count the controller was built with.
            AddLaserControls(numberOfLasers);

            RegisterForEvents();
        }

        public ucController2012()
        {
            InitializeComponent();
        }
    }
}
