/*
 * Shows one receiver as a toggle button and a photocurrent gauge whose header holds the controller
 * name. The button's Lime back color is the control's only on/off state: a click sends
 * SetReceiverOn or SetReceiverOff to the attached controller and repaints the button, the
 * ReceiverOn setter repaints it without calling the controller, and PhotoCurrent shows readings
 * only while it is Lime.
 */
using System;
using System.Windows.Forms;

namespace LaserReceiverControlPanel
{
    public partial class ucReceiver : UserControl
    {
        #region Private member variables
        /// <summary>
        /// Assigned by the host; while it is null, button clicks are ignored.
        /// </summary>
        private Laser_ReceiverAPI.LaserControllerBase laserController = null;
        #endregion

        public ucReceiver()
        {
            InitializeComponent();
        }

        #region Public Properties
        public string ControllerName
        {
            get
            {
                // Setting ControllerName replaces the design-time "Photocurrent" header.
                return lgReceiver.HeaderText;
            }
            set
            {
                lgReceiver.HeaderText = value;
            }
        }

        public Laser_ReceiverAPI.LaserControllerBase LaserController
        {
            get
            {
                return laserController;
            }
            set
            {
                laserController = value;
            }
        }

        public bool ReceiverOn
        {
            get
            {
                return (btnEnableReceiver.BackColor == System.Drawing.Color.Lime);
            }
            set
            {
                if(value == true)
                {
                    btnEnableReceiver.BackColor = System.Drawing.Color.Lime;
                    btnEnableReceiver.Text = "On";
                }
                else
                {
                    btnEnableReceiver.BackColor = System.Drawing.SystemColors.ControlDark;
                    btnEnableReceiver.Text = "Off";
                }
            }
        }

        public float PhotoCurrent
        {
            get
            {
                return lgReceiver.Value;
            }
            set
            {
                // A reading that arrives while the button is not Lime drives the gauge to 0
                // instead.
                if (btnEnableReceiver.BackColor == System.Drawing.Color.Lime)
                {
                    lgReceiver.Value = value;
                    // Format "#0.000" gives three decimals: 3.14159 shows as "3.142 milliamps" and
                    // 0.5 as "0.500 milliamps".
                    lgReceiver.FooterText = lgReceiver.Value.ToString("#0.000") + " milliamps";
                }
                else
                { 
                    lgReceiver.Value = 0;
                    lgReceiver.FooterText = lgReceiver.Value.ToString("#0.000") + " milliamps";
                }
            }
        }
        #endregion
        private void btnEnableReceiver_Click(object sender, EventArgs e)
        {
            if (laserController == null) return;

            // Lime means on, so this click turns it off; any other color turns it on.
            if (btnEnableReceiver.BackColor == System.Drawing.Color.Lime)
            {
                // The text and color are set after the controller call, so if the call throws, the
                // button still shows the state it had.
                laserController.SetReceiverOff();
                btnEnableReceiver.Text = "Off";
                btnEnableReceiver.BackColor = System.Drawing.SystemColors.ControlDark;
            }
            else
            {
                laserController.SetReceiverOn();
                btnEnableReceiver.Text = "On";
                btnEnableReceiver.BackColor = System.Drawing.Color.Lime;
            }
        }
    }
}
