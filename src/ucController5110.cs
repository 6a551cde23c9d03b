/*
 * A WinForms control for one laser controller model that extends ucControllerLaser with a
 * transmitter panel fed by DAC status events. AddModelSpecificControls reads the laser count from
 * the config, creates the controller, adds the laser controls and transmitter, then links the
 * transmitter to the controller and subscribes to its DAC events. Each event is passed to the
 * control's own thread with BeginInvoke before the transmitter is updated.
 */
using System;
using System.Windows.Forms;
using Laser_ReceiverAPI;

namespace LaserReceiverControlPanel
{
    public class ucController5110 : ucControllerLaser
    {
        public ucTransmitter Transmitter;

        public LaserController5110 Controller
        {
            // Throws InvalidCastException if the base field holds any other controller type.
            get { return (LaserController5110)controller; }
        }

        public void AddTransmitter()
        {
            Transmitter = new ucTransmitter();
            pnlController.Controls.Add(Transmitter);
            Transmitter.LaserController = null;
            Transmitter.Dock = DockStyle.Bottom;
            Transmitter.Name = "ucTransmitter";
            Transmitter.Size = new System.Drawing.Size(1118, 145);
            Transmitter.TabIndex = 73;
        }

        public ucController5110(string name, string macAddress, string ipAddress, controllertype controllerType, ControllerConfig config, DataGridView dgvStatus, bool autoStart)
            : base(name, macAddress, ipAddress, controllerType, config, dgvStatus, false, null, autoStart)
        {
        }

        public override void AddModelSpecificControls()
        {
            // Rows.Find needs a primary key on ControllerType; an unknown type returns null and
            // fails here, and values above 255 overflow Convert.ToByte.
            numberOfLasers = Convert.ToByte(config.Tables["ControllerType"].Rows.Find(controllerType)["MaxLasers"]);
            controller = new LaserController5110(name, controllerType, macAddress, ipAddress, numberOfLasers, "", false);

            AddLaserControls(numberOfLasers);

            AddTransmitter();

            pnlController.Controls.Add(ssMain);

            // Done only after AddTransmitter, which leaves LaserController null.
            Transmitter.LaserController = Controller;
            Controller.DACStatusChangedEvent += ucController_DACStatusChangedEvent;

            RegisterForEvents();
        }

        public ucController5110()
        {
            InitializeComponent();
        }

        public void ucController_DACStatusChangedEvent(object sender, DACStatusEventArgs e)
        {
            EventHandler<DACStatusEventArgs> dacDelegate = new EventHandler<DACStatusEventArgs>(DACDataUpdate);
            if (dacDelegate != null)
            {
                object[] parms;
                parms = new object[2];
                parms[0] = this;
                parms[1] = e;
                // BeginInvoke queues DACDataUpdate without waiting; events after disposal are
                // dropped.
                if (!IsDisposed) BeginInvoke(dacDelegate, parms);  
            }
        }

        protected void DACDataUpdate(object sender, DACStatusEventArgs e)
        {
            Transmitter.UpdateValue(e.DACNum, e.Value);
        }

        public override void InitializeComponent()
        {
            base.InitializeComponent();
        }
    }
}
