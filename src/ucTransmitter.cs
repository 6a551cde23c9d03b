/*
 * Lets the user set three DAC outputs with sliders ranging from 0 to 4095 and flags each slider
 * whose readback disagrees. Moving a slider sends its index and value to the laser controller
 * through SetDesiredDAC and relabels the slider. The host later reports each DAC's value through
 * UpdateValue, and CheckDACValue compares it with the slider's current position and shows the
 * result as an error icon beside that slider.
 */
using System;
using System.Windows.Forms;
using Laser_ReceiverAPI;

namespace LaserReceiverControlPanel
{
    public partial class ucTransmitter : UserControl
    {
        #region Member variables
        /// <summary>
        /// Used directly by all three slider handlers, so it must be assigned before any slider
        /// value changes.
        /// </summary>
        public LaserController5110 LaserController = null;
        private int[] dacs = null;
        #endregion

        public ucTransmitter()
        {
            InitializeComponent();
        }

        #region Public properties
        public int [] DACs
        {
            get
            {
                return dacs;
            }
            set
            {
                dacs = value;
            }
        }
        #endregion

        #region Event handlers
        private void sldrDAC0_ValueChanged(object sender, EventArgs e)
        {
            // update dac
            LaserController.SetDesiredDAC(0, sldrDAC0.Value);
            // The label carries the value, for example "DAC 0    2048".
            sldrDAC0.Text = string.Format("DAC 0    {0}", sldrDAC0.Value);
        }

        private void sldrDAC1_ValueChanged(object sender, EventArgs e)
        {
            // update dac
            LaserController.SetDesiredDAC(1, sldrDAC1.Value);
            sldrDAC1.Text = string.Format("DAC 1    {0}", sldrDAC1.Value);
        }

        private void sldrDAC2_ValueChanged(object sender, EventArgs e)
        {
            // update DAC
            LaserController.SetDesiredDAC(2, sldrDAC2.Value);
            sldrDAC2.Text = string.Format("DAC 2    {0}", sldrDAC2.Value);
        }
        #endregion

        #region Public methods
        public void UpdateValue(byte dacNum, int value)
        {
            // Every value, readback or the int.MinValue marker, is passed on to CheckDACValue. A
            // dacNum other than 0, 1 or 2 is ignored.
            switch (dacNum)
            {
                case 0:
                    CheckDACValue(sldrDAC0, value);
                    break;
                case 1:
                    CheckDACValue(sldrDAC1, value);
                    break;
                case 2:
                    CheckDACValue(sldrDAC2, value);
                    break;
            }
        }

        public void CheckDACValue(DevComponents.DotNetBar.Controls.Slider slider, int value)
        {
            if (value == int.MinValue)
            {
                // int.MinValue marks a failed write rather than a readback.
                errorProvider1.SetError(slider, "Error occured setting DAC value.");
            }
            else
            {
                // Compared with the slider's current position, so a slider at 2048 with a readback
                // of 2047 is flagged; an empty string clears the error icon.
                if (value != slider.Value)
                {
                    errorProvider1.SetError(slider, "Incorrect value returned from DAC.");
                }
                else errorProvider1.SetError(slider, string.Empty);
            }
        }
        #endregion
    }
}
