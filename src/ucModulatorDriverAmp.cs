/*
 * Hosts fourteen sliders, one for each driver amp pot: D1, G1, D2 and G2 for XI and YI, and G1, D2
 * and G2 for XQ and YQ. Each slider reads and writes steps on the laser controller's
 * ModulatorDriverAmp by a setting name such as "XI D1". UpdateValues calls SetDefaultValues only
 * while defaultsRegistered is false; SetDefaultValues copies each setting's pot range and step
 * into its slider under the updatingValues guard. Moving a slider sends SetStep and clears
 * defaultsRegistered, so the next UpdateValues reloads from the device. SetSliderText turns a step
 * into a voltage with fitVD or fitVG and formats it through the slider's Tag, whose format the
 * constructor picks from the view mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Teroid.LinearGauge;
using Laser_ReceiverAPI;
using DevComponents.DotNetBar.Controls;

namespace LaserReceiverControlPanel
{
    /// <summary>
    /// User control for displaying and manipulating the modulator driver amplifier data
    /// </summary>
    public partial class ucModulatorDriverAmp : UserControl
    {
        #region class data

        private Dictionary<string, DriverAmpSettings> nominalSettings = new Dictionary<string, DriverAmpSettings>();
        private Laser_ReceiverAPI.LaserController5110Y laserController;
        /// <summary>
        /// Read on every use, so it follows whatever controller LaserController holds at that
        /// moment.
        /// </summary>
        private ModulatorDriverAmp ModulatorDriverAmp { get { return laserController.ModulatorDriverAmp; } }
        /// <summary>
        /// A single help window for this control, moved and reshown by btnHelp_Click rather than
        /// created again.
        /// </summary>
        private HelpComponent helpComponent = new HelpComponent(componenthelptype.driveramp);
        /// <summary>
        /// Set from outside through Connected; SetDefaultValues loads nothing while it is false.
        /// </summary>
        private bool connected = false;
        /// <summary>
        /// Chooses between voltage and step labels and plain percentages in SetSliderText; only the
        /// four-argument constructor sets it.
        /// </summary>
        private bool advancedView=false;
        private ControllerConfig config;
        /// <summary>
        /// True while SetDefaultValues loads the sliders, so the ValueChanged handlers raised by
        /// those assignments return without sending the same steps back to the device.
        /// </summary>
        private bool updatingValues = false;
        /// <summary>
        /// False means the sliders may no longer match the device, and the next UpdateValues
        /// reloads them.
        /// </summary>
        private bool defaultsRegistered = false;

        #endregion

        #region properties
        public bool DefaultsRegistered { get { return defaultsRegistered; } set { defaultsRegistered = value; } }
        public Laser_ReceiverAPI.LaserController5110Y LaserController { get { return laserController; } set { laserController = value; } }
        #endregion

        #region constructor
        /// <summary>
        /// Constructor takes all degrees of control-- useful for using elsewhere besides in the overall application
        /// </summary>
        /// <param name="laserController"></param>
        /// <param name="config"></param>
        /// <param name="color"></param>
        /// <param name="advancedView"></param>
        public ucModulatorDriverAmp(Laser_ReceiverAPI.LaserController5110Y laserController, Laser_ReceiverAPI.ControllerConfig config, Color color, bool advancedView)
        {
            InitializeComponent();

            // Stays disabled until SetDefaultValues first loads real values while connected.
            this.Enabled = false;

            // The header strip takes the caller's color and the title text turns white.
            pnModulatorDriverAmp.Style.BackColor1.Color = color;
            pnModulatorDriverAmp.Style.BackColor2.Color = color;
            label1.ForeColor = Color.White;

            this.laserController = laserController;
            this.config = config;
            this.advancedView = advancedView;

            // Advanced view widens each slider label to 120 so the longer Tag text fits, shows the
            // D1 sliders the designer hides, and exposes the XY power buttons and calibration.
            if (advancedView)
            {
                sldXIVD1.LabelWidth = 120;
                sldXIVD1.Visible = true;
                sldXIVD2.LabelWidth = 120;
                sldXIVG1.LabelWidth = 120;
                sldXIVG2.LabelWidth = 120;

                sldXQVD2.LabelWidth = 120;
                sldXQVG1.LabelWidth = 120;
                sldXQVG2.LabelWidth = 120;

                sldYIVD1.LabelWidth = 120;
                sldYIVD1.Visible = true;
                sldYIVD2.LabelWidth = 120;
                sldYIVG1.LabelWidth = 120;
                sldYIVG2.LabelWidth = 120;

                sldYQVD2.LabelWidth = 120;
                sldYQVG1.LabelWidth = 120;
                sldYQVG2.LabelWidth = 120;

                btnPowerOffXY.Visible = true;
                btnSendPowerOnXY.Visible = true;

                biCalibrateVoltages.Visible = true;
            }
            else
            {
                // Plain view replaces every Tag with a format that uses only argument {1}, which
                // SetSliderText fills with the percentage of the pot range.
                sldXIVD1.Tag = "{1}%";
                sldXIVD2.Tag = "{1}%";
                sldXIVG1.Tag = "{1}%";
                sldXIVG2.Tag = "{1}%";
                sldXQVD2.Tag = "{1}%";
                sldXQVG1.Tag = "{1}%";
                sldXQVG2.Tag = "{1}%";
                sldYIVD1.Tag = "{1}%";
                sldYIVD2.Tag = "{1}%";
                sldYIVG1.Tag = "{1}%";
                sldYIVG2.Tag = "{1}%";
                sldYQVD2.Tag = "{1}%";
                sldYQVG1.Tag = "{1}%";
                sldYQVG2.Tag = "{1}%";

                biCalibrateVoltages.Visible = false;

            }

        }
        /// <summary>
        /// constructor requires access to setting ModulatorDriverAmp values (the laser controller), and the configuration of the system
        /// Displays in standard colors.
        /// </summary>
        /// <param name="laserController"></param>
        /// <param name="config"></param>
        public ucModulatorDriverAmp(Laser_ReceiverAPI.LaserController5110Y laserController, Laser_ReceiverAPI.ControllerConfig config)
        {
            InitializeComponent();

            this.Enabled = false;

            // This constructor keeps the designer colors and Tag formats and leaves advancedView
            // false, so the D1 sliders stay hidden.
            this.laserController = laserController;
            this.config = config;
        }

        /// <summary>
        /// Default constructor, used by the designer
        /// </summary>
        public ucModulatorDriverAmp()
        {
            this.Enabled = false;
            InitializeComponent();
        }
        #endregion

        #region public methods

        /// <summary>
        /// Defines connected state for user control
        /// </summary>
        public bool Connected { get { return connected; } set { connected = value; } }
        /// <summary>
        /// Updates the values within the user control
        /// </summary>
        public void UpdateValues()
        {
            // Loads the sliders once. SetDefaultValues sets defaultsRegistered when it has loaded
            // them, and they are not reloaded until something clears it.
            if (!defaultsRegistered)
            {
                SetDefaultValues();
            }
        }
        /// <summary>
        /// Marks the values to be reloaded on the next update, used when ATE has changed them
        /// </summary>
        public void UpdateFromATE()
        {
            // Only clears the flag; the sliders refresh on the next UpdateValues call.
            defaultsRegistered=false;
        }
        #endregion

        #region private methods

        #endregion

        #region event handlers

        /// <summary>
        /// Loads the current driver amp settings into the sliders
        /// </summary>
        public void SetDefaultValues()
        {
            // Returns without setting defaultsRegistered, so a later UpdateValues tries again once
            // connected and not already loading.
            if (ModulatorDriverAmp == null || !connected || updatingValues)
                return;

            this.Enabled = true;
            updatingValues = true;

            // Each call sets range and value and so can raise ValueChanged; the updatingValues
            // flag set above keeps those events from reaching SetStep.
            SetSliderTextAndValue(sldXIVD1, "XI D1");
            SetSliderTextAndValue(sldXIVG1, "XI G1");
            SetSliderTextAndValue(sldXQVG1, "XQ G1");
            SetSliderTextAndValue(sldYIVD1, "YI D1");
            SetSliderTextAndValue(sldYIVG1, "YI G1");
            SetSliderTextAndValue(sldYQVG1, "YQ G1");
            SetSliderTextAndValue(sldXIVD2, "XI D2");
            SetSliderTextAndValue(sldXIVG2, "XI G2");
            SetSliderTextAndValue(sldXQVG2, "XQ G2");
            SetSliderTextAndValue(sldXQVD2, "XQ D2");
            SetSliderTextAndValue(sldYIVD2, "YI D2");
            SetSliderTextAndValue(sldYIVG2, "YI G2");
            SetSliderTextAndValue(sldYQVG2, "YQ G2");
            SetSliderTextAndValue(sldYQVD2, "YQ D2");

            updatingValues = false;
            defaultsRegistered = true;
        }
        /// <summary>
        /// Every slider handler follows the same order: clear DefaultsRegistered, redraw the label
        /// from the new step, then send that step to the named setting. The cast to byte relies on
        /// the pot range staying within 0 to 255.
        /// </summary>
        private void sldXIVD1_ValueChanged(object sender, EventArgs e)
        {
            // Changes made while loading stop here, so only moves by the user reach the device.
            if (updatingValues) return;

            DefaultsRegistered = false;
            SetSliderText(sldXIVD1, "XI D1");
            ModulatorDriverAmp.SetStep("XI D1", (byte)sldXIVD1.Value);
        }

        private void sldXIVG1_ValueChanged(object sender, EventArgs e)
        {
            if (updatingValues) return;

            DefaultsRegistered = false;
            SetSliderText(sldXIVG1, "XI G1");
            ModulatorDriverAmp.SetStep("XI G1", (byte)sldXIVG1.Value);
        }


        private void sldYIVD1_ValueChanged(object sender, EventArgs e)
        {
            if (updatingValues) return;

            DefaultsRegistered = false;
            SetSliderText(sldYIVD1, "YI D1");
            ModulatorDriverAmp.SetStep("YI D1", (byte)sldYIVD1.Value);
        }

        private void sldYIVG1_ValueChanged(object sender, EventArgs e)
        {
            if (updatingValues) return;

            DefaultsRegistered = false;
            SetSliderText(sldYIVG1, "YI G1");
            ModulatorDriverAmp.SetStep("YI G1", (byte)sldYIVG1.Value);
        }

        private void sldXIVD2_ValueChanged(object sender, EventArgs e)
        {
            if (updatingValues) return;

            DefaultsRegistered = false;
            SetSliderText(sldXIVD2, "XI D2");
            ModulatorDriverAmp.SetStep("XI D2", (byte)sldXIVD2.Value);
        }




        private void sldXIVG2_ValueChanged(object sender, EventArgs e)
        {
            if (updatingValues) return;

            DefaultsRegistered = false;
            SetSliderText(sldXIVG2, "XI G2");
            ModulatorDriverAmp.SetStep("XI G2", (byte)sldXIVG2.Value);
        }


        private void sldYIVG2_ValueChanged(object sender, EventArgs e)
        {
            if (updatingValues) return;

            DefaultsRegistered = false;
            SetSliderText(sldYIVG2, "YI G2");
            ModulatorDriverAmp.SetStep("YI G2", (byte)sldYIVG2.Value);
        }

        private void sldYQVG1_ValueChanged(object sender, EventArgs e)
        {
            if (updatingValues) return;

            DefaultsRegistered = false;
            SetSliderText(sldYQVG1, "YQ G1");
            ModulatorDriverAmp.SetStep("YQ G1", (byte)sldYQVG1.Value);
        }

        private void sldYQVG2_ValueChanged(object sender, EventArgs e)
        {
            if (updatingValues) return;

            DefaultsRegistered = false;
            SetSliderText(sldYQVG2, "YQ G2");
            ModulatorDriverAmp.SetStep("YQ G2", (byte)sldYQVG2.Value);
        }

        private void sldYQVD2_ValueChanged(object sender, EventArgs e)
        {
            if (updatingValues) return;

            DefaultsRegistered = false;
            SetSliderText(sldYQVD2, "YQ D2");
            ModulatorDriverAmp.SetStep("YQ D2", (byte)sldYQVD2.Value);
        }

        private void sldXQVG2_ValueChanged(object sender, EventArgs e)
        {
            if (updatingValues) return;

            DefaultsRegistered = false;
            SetSliderText(sldXQVG2, "XQ G2");
            ModulatorDriverAmp.SetStep("XQ G2", (byte)sldXQVG2.Value);
        }

        private void sldYIVD2_ValueChanged(object sender, EventArgs e)
        {
            if (updatingValues) return;

            DefaultsRegistered = false;
            SetSliderText(sldYIVD2, "YI D2");
            ModulatorDriverAmp.SetStep("YI D2", (byte)sldYIVD2.Value);
        }

        private void sldXQVD2_ValueChanged(object sender, EventArgs e)
        {
            if (updatingValues) return;

            DefaultsRegistered = false;
            SetSliderText(sldXQVD2, "XQ D2");
            ModulatorDriverAmp.SetStep("XQ D2", (byte)sldXQVD2.Value);
        }

        private void sldXQVG1_ValueChanged(object sender, EventArgs e)
        {
            if (updatingValues) return;
            DefaultsRegistered = false;
            SetSliderText(sldXQVG1, "XQ G1");
            ModulatorDriverAmp.SetStep("XQ G1", (byte)sldXQVG1.Value);
        }
        #endregion

        /// <summary>
        /// Maps a VD step to a voltage along a curve through both ends. Step 0 gives max, and step
        /// 255 gives min, because the expression then reduces to min(max-3.75)/(min-3.75) divided
        /// by (max-3.75)/(min-3.75). SetSliderText passes 255 minus the slider value, so the shown
        /// voltage rises as the slider moves up.
        /// </summary>
        private double fitVD(double step, double min, double max)
        {
            return (max+step/255.0*(max-min)*3.75/(min-3.75))/(1+step/255.0*(max-min)/(min-3.75));
        }
        /// <summary>
        /// Linear from min at step 0 to max at step 255; with min 1 and max 3, step 51 gives
        /// 51/255*2+1 = 1.4.
        /// </summary>
        private double fitVG(double step, double min, double max)
        {
           return step/255.0*(max-min)+min;
        }
        private void SetSliderTextAndValue(Slider slider,string name)
        {
            // The range is set before the value, so the device's step is applied against its own
            // pot limits rather than the designer's 0 to 255. All three values come from the
            // DriverAmpSettings entry for name, which has to exist.
            slider.Minimum = ModulatorDriverAmp.DriverAmpSettings[name].ActualMinPotSetting;
            slider.Maximum = ModulatorDriverAmp.DriverAmpSettings[name].ActualMaxPotSetting;
            slider.Value = ModulatorDriverAmp.DriverAmpSettings[name].ActualStep; 
            SetSliderText(slider,name);
        }
        private void SetSliderText(Slider slider, string name)
        {
            double v;
            // The formula is picked from the control's Name, so any slider whose name lacks "VD"
            // is shown with the linear fitVG.
            if (slider.Name.Contains("VD"))
            {
                v = fitVD(255-slider.Value,ModulatorDriverAmp.DriverAmpSettings[name].ActualMinVoltage,ModulatorDriverAmp.DriverAmpSettings[name].ActualMaxVoltage);
                // Advanced view fills {0} with the voltage, {1} with the raw step and {2} with
                // ActualCurrent divided by 4, matching the designer's D1 and D2 Tags.
                if (advancedView)
                    slider.Text = string.Format((string)slider.Tag, v,
                        slider.Value, ModulatorDriverAmp.DriverAmpSettings[name].ActualCurrent / 4f);
                else
                    slider.Text = string.Format((string)slider.Tag, v,
                        (int)(((double)slider.Value - (double)slider.Minimum) / (slider.Maximum - slider.Minimum) * 100.0));
            }
            else
            {
                // VG sliders use the step directly, without the 255 inversion used for VD.
                v = fitVG(slider.Value,ModulatorDriverAmp.DriverAmpSettings[name].ActualMinVoltage,ModulatorDriverAmp.DriverAmpSettings[name].ActualMaxVoltage);
                // Plain view passes the step's share of the pot range as {1}, truncated to an
                // integer: with minimum 20, maximum 220 and value 120, the label shows 50%.
                if (advancedView)
                    slider.Text = string.Format((string)slider.Tag, v,
                        slider.Value);
                else
                    slider.Text = string.Format((string)slider.Tag, v,
                        (int)(((double)slider.Value - (double)slider.Minimum) / (slider.Maximum - slider.Minimum) * 100.0));
            }
        }

        /// <summary>
        /// Writes every slider's current step as that setting's power-on default, reading from the
        /// sliders rather than from the device. The designer wires this handler both to the Voltage
        /// Settings button itself and to its save menu item.
        /// </summary>
        private void btnSaveAsPowerOnDefaults_Click(object sender, EventArgs e)
        {
            // Skipped when no ModulatorDriverAmp is available.
            if (ModulatorDriverAmp == null)
                return;
            ModulatorDriverAmp.SetPowerOnDefault("XI D1", (byte)sldXIVD1.Value);
            ModulatorDriverAmp.SetPowerOnDefault("XI G1", (byte)sldXIVG1.Value);
            ModulatorDriverAmp.SetPowerOnDefault("YI D1", (byte)sldYIVD1.Value);
            ModulatorDriverAmp.SetPowerOnDefault("YI G1", (byte)sldYIVG1.Value);
            ModulatorDriverAmp.SetPowerOnDefault("XI D2", (byte)sldXIVD2.Value);
            ModulatorDriverAmp.SetPowerOnDefault("XI G2", (byte)sldXIVG2.Value);
            ModulatorDriverAmp.SetPowerOnDefault("YI G2", (byte)sldYIVG2.Value);
            ModulatorDriverAmp.SetPowerOnDefault("YQ G1", (byte)sldYQVG1.Value);
            ModulatorDriverAmp.SetPowerOnDefault("YQ G2", (byte)sldYQVG2.Value);
            ModulatorDriverAmp.SetPowerOnDefault("YQ D2", (byte)sldYQVD2.Value);
            ModulatorDriverAmp.SetPowerOnDefault("XQ G2", (byte)sldXQVG2.Value);
            ModulatorDriverAmp.SetPowerOnDefault("YI D2", (byte)sldYIVD2.Value);
            ModulatorDriverAmp.SetPowerOnDefault("XQ D2", (byte)sldXQVD2.Value);
            ModulatorDriverAmp.SetPowerOnDefault("XQ G1", (byte)sldXQVG1.Value);

            // Clears both this control's flag and the driver amp's DriverAmpDefaultsRead, so the
            // saved values are read back on the next update.
            DefaultsRegistered = false;
            ModulatorDriverAmp.DriverAmpDefaultsRead = false;
        }

        private void pnlModulatorControl_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void biCalibrateVoltages_Click(object sender, EventArgs e)
        {
            // Runs calibration as a modal dialog and disposes it. It then forces a reload so the
            // sliders pick up the ranges and voltages the driver amp now holds.
            ModulatorDriverAmpCalibration c = new ModulatorDriverAmpCalibration(ModulatorDriverAmp);
            c.ShowDialog(this);
            c.Dispose();
            defaultsRegistered = false;
            this.UpdateValues();        //needed to refresh the values
        }

        private void lblXIVD1Current_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends each setting's ActualFactoryDefault step to the device. The sliders are not moved
        /// here and show the new steps only after the next UpdateValues reload.
        /// </summary>
        private void biRestoreToFactoryDefaults_Click(object sender, EventArgs e)
        {
            RestoreToFactoryDefault("XI D1");
            RestoreToFactoryDefault("XI G1");
            RestoreToFactoryDefault("YI D1");
            RestoreToFactoryDefault("YI G1");
            RestoreToFactoryDefault("XI D2");
            RestoreToFactoryDefault("XI G2");
            RestoreToFactoryDefault("YI G2");
            RestoreToFactoryDefault("YQ G1");
            RestoreToFactoryDefault("YQ G2");
            RestoreToFactoryDefault("YQ D2");
            RestoreToFactoryDefault("XQ G2");
            RestoreToFactoryDefault("YI D2");
            RestoreToFactoryDefault("XQ D2");
            RestoreToFactoryDefault("XQ G1");
            DefaultsRegistered = false;
            ModulatorDriverAmp.DriverAmpDefaultsRead = false;

        }
        /// <summary>
        /// Clears the same two flags on each call, as the caller also does once at the end.
        /// </summary>
        private void RestoreToFactoryDefault(string name)
        {
            DefaultsRegistered = false;
            ModulatorDriverAmp.DriverAmpDefaultsRead = false;
            ModulatorDriverAmp.SetStep(name, ModulatorDriverAmp.DriverAmpSettings[name].ActualFactoryDefault);
        }

        private void btnSendPowerOnXY_Click(object sender, EventArgs e)
        {
            // The button is visible only in advanced view, and the call passes straight through to
            // the driver amp.
            ModulatorDriverAmp.SetPowerOnXY();
        }

        private void btnPowerOffXY_Click(object sender, EventArgs e)
        {
            ModulatorDriverAmp.SetPowerOffXY();
        }


        /// <summary>
        /// Places the shared help window 30 pixels to the right of the button in screen
        /// coordinates. It is shown only if hidden, so a second click moves an open window instead
        /// of opening another.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            helpComponent.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Point pt = btnHelp.Location;
            pt.X += 30;
            helpComponent.Location = this.PointToScreen(pt);
            if (!helpComponent.Visible)
                helpComponent.Show(this);
        }
    }
}
