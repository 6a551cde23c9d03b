/*
 * Hosts a WinForms panel for biasing six modulator channels: XI, XQ, YI, YQ, XP and YP. The bias
 * controller addresses them by letter: XI 'E', XQ 'D', YI 'B', YQ 'A', XP 'F', YP 'C'. Each
 * channel has a control-mode switch (on for voltage, off for offset), a slope switch and a slider,
 * and their change handlers pass each new setting to the YYBiasControl of the current
 * LaserController5110Y. The updatingValues flag makes every handler return early, and
 * defaultsRegistered decides whether SetControlStatesFromActualValues reloads a channel's controls
 * from the controller's actual settings or only refreshes its readout label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Laser_ReceiverAPI;
using LaserReceiverControlPanel.Properties;
using DevComponents.DotNetBar.Controls;
using optametra_utilities;

namespace LaserReceiverControlPanel {
    public partial class ucYYModulator : UserControl {
        bool firstControlUpdate = true;
        HelpComponent helpComponent = new HelpComponent(componenthelptype.modulator);
        LaserController5110Y laserController;
        bool connected = false;
        ControllerConfig config;
        /// <summary>
        /// While true, every ValueChanged handler in this class returns before calling the bias
        /// controller, so setting the controls from code sends nothing to the hardware.
        /// </summary>
        private bool updatingValues = false;
        /// <summary>
        /// While false, SetControlStatesFromActualValues rewrites the mode switch, slider range,
        /// slider value and slope switch from the controller's actual settings. When true, it only
        /// updates the readout label. UpdateFromATE and every control-mode handler set it back to
        /// false.
        /// </summary>
        private bool defaultsRegistered = false;
        private uint equalValueCheckCount = 0;
        /// <summary>
        /// The first constructor replaces this with the caller's dictionary. A Dictionary is a
        /// reference type, so the control and the caller then share one instance and see each
        /// other's changes.
        /// </summary>
        public Dictionary<ulong, AutoMappings> autoMapSettings = new Dictionary<ulong, AutoMappings>();

        /// <summary>
        /// Child controls and DotNetBar items built by the designer's InitializeComponent. Each
        /// channel uses one naming pattern: sbControlMode*, sbSlope*, sldVoltage*, plus an
        /// lblVoltage* readout and the channel's Positive and Negative labels.
        /// </summary>
        private IContainer components;
        private PanelEx pnlModulatorControl;
        private ErrorProvider errorProvider1;
        private ControllerConfig controllerConfig1;
        private BindingSource bsConfiguration;
        private PanelEx pnlLaser;
        private PanelEx panelEx1;
        private System.Windows.Forms.Label lblPDInputPower;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblXPDPower;
        private ButtonX btnCalibrate;
        private ButtonX btnReset;
        private System.Windows.Forms.Label label1;
        private TableLayoutPanel tlpManualLayout;
        private LabelX lblYPPositive;
        private LabelX lblXPPositive;
        private LabelX lblYQPositive;
        private LabelX lblYIPositive;
        private LabelX lblXQPositive;
        private LabelX lblXIPositive;
        private LabelX lblYPNegative;
        private LabelX lblXPNegative;
        private LabelX lblYQNegative;
        private LabelX lblYINegative;
        private LabelX lblXQNegative;
        private LabelX labelX22;
        private SwitchButton sbControlModeYP;
        private SwitchButton sbControlModeXP;
        private SwitchButton sbControlModeYQ;
        private SwitchButton sbControlModeYI;
        private SwitchButton sbControlModeXQ;
        private SwitchButton sbControlModeXI;
        private Slider sldVoltageXP;
        private Slider sldVoltageYP;
        private Slider sldVoltageYQ;
        private Slider sldVoltageYI;
        private LabelX lblXI;
        private SwitchButton sbSlopeXI;
        private Slider sldVoltageXI;
        private Slider sldVoltageXQ;
        private LabelX lblXQ;
        private LabelX lblYI;
        private LabelX lblYQ;
        private LabelX labelX18;
        private LabelX lblXP;
        private LabelX lblYP;
        private SwitchButton sbSlopeXQ;
        private SwitchButton sbSlopeYI;
        private SwitchButton sbSlopeYQ;
        private SwitchButton sbSlopeXP;
        private SwitchButton sbSlopeYP;
        private LabelX lblVoltage;
        private LabelX lblXINegative;
        private LabelX labelX29;
        private LabelX lblVoltageYP;
        private LabelX lblVoltageXP;
        private LabelX lblVoltageYQ;
        private LabelX lblVoltageYI;
        private LabelX lblVoltageXQ;
        private LabelX lblVoltageXI;
        private ButtonX btnHelp;
        private ItemContainer itemContainer1;
        private CheckBoxItem checkBoxItem1;
        private ComboBoxItem comboBoxItem1;
        private SwitchButtonItem switchButtonItem2;
        private ComboBoxItem comboBoxItem3;
        private SwitchButtonItem switchButtonItem3;
        private ComboBoxItem comboBoxItem4;
        private ItemContainer itemContainer4;
        private LabelItem labelItem1;
        private LabelItem labelItem2;
        private LabelItem labelItem11;
        private LabelItem labelItem3;
        private LabelItem labelItem4;
        private LabelItem labelItem5;
        private LabelItem labelItem6;
        private LabelItem labelItem7;
        private LabelItem labelItem8;
        private ItemContainer itemContainer3;
        private LabelItem labelItem9;
        private LabelItem labelItem10;
        private ComboBoxItem comboBoxItem2;
        private ComboBoxItem comboBoxItem5;
        private ComboBoxItem comboBoxItem6;
        private ComboBoxItem comboBoxItem7;
        private DevComponents.Editors.ComboItem comboItem1;
        private SwitchButtonItem switchButtonItem4;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private CheckBoxItem checkBoxItem2;
        private SwitchButtonItem switchButtonItem1;
        private SwitchButtonItem switchButtonItem5;
        private SwitchButtonItem switchButtonItem6;
        private SwitchButtonItem switchButtonItem7;
        private CheckBoxItem checkBoxItem3;
        private GalleryContainer galleryContainer1;
        private GalleryContainer galleryContainer2;
        private GalleryContainer galleryContainer3;
        private GalleryContainer galleryContainer4;
        private ItemContainer itemContainer2;
        private LabelItem labelItem12;
        private LabelItem labelItem14;
        private LabelItem labelItem15;
        private LabelItem labelItem16;
        private LabelItem labelItem13;
        private ItemContainer itemContainer5;
        private ItemContainer itemContainer7;
        private CheckBoxItem checkBoxItem4;
        private CheckBoxItem checkBoxItem5;
        private ItemContainer itemContainer8;
        private CheckBoxItem checkBoxItem6;
        private CheckBoxItem checkBoxItem7;
        private ItemContainer itemContainer9;
        private CheckBoxItem checkBoxItem8;
        private CheckBoxItem checkBoxItem9;
        private ItemContainer itemContainer10;
        private CheckBoxItem checkBoxItem10;
        private CheckBoxItem checkBoxItem11;
        private ItemContainer itemContainer6;
        private LabelItem labelItem18;
        private ComboBoxItem comboBoxItem8;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private ComboBoxItem comboBoxItem9;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private ComboBoxItem comboBoxItem10;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private ComboBoxItem comboBoxItem11;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem20;
        private StyleManager styleManager1;
        private TableLayoutPanel tlpAutomaticLayout;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private PanelEx panelEx2;
        private CheckBoxX chkXILT500;
        private CheckBoxX chkXIGT500;
        private PanelEx panelEx4;
        private CheckBoxX chkXQLT500;
        private CheckBoxX chkXQGT500;
        private PanelEx panelEx3;
        private CheckBoxX chkYILT500;
        private CheckBoxX chkYIGT500;
        private PanelEx panelEx5;
        private CheckBoxX chkYQLT500;
        private CheckBoxX chkYQGT500;
        private LabelX labelX7;
        private LabelItem labelItem17;
        private LabelItem labelItem19;
        private LabelItem labelItem20;
        private LabelItem labelItem21;
        private ComboBoxEx cboYQSignalType;
        private DevComponents.Editors.ComboItem comboItem30;
        private DevComponents.Editors.ComboItem comboItem31;
        private DevComponents.Editors.ComboItem comboItem32;
        private ComboBoxEx cboYISignalType;
        private DevComponents.Editors.ComboItem comboItem27;
        private DevComponents.Editors.ComboItem comboItem28;
        private DevComponents.Editors.ComboItem comboItem29;
        private ComboBoxEx cboXQSignalType;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.Editors.ComboItem comboItem26;
        private CircularProgress cpApplyProgress;
        private ButtonX btnApplySignalSettings;
        private ComboBoxEx cboXISignalType;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem23;
        private CheckBoxX chkAutomatic;
        private ButtonX btnSignalMode;
        private ButtonItem biQAM;
        private ButtonItem biArbitrary;
        private ButtonItem biDPQPSK;
        private BalloonTip balloonTip1;
        private CircularProgress cpCalibrate;
        private ButtonItem biAutomaticCalibration;
        private ButtonItem biManual;
        private ButtonX btnManualCalibration;

        /// <summary>
        /// The setter only swaps the reference. ModulatorBiasControl below is computed on every
        /// access, so the handlers use the new controller's bias control as soon as this is set.
        /// </summary>
        public LaserController5110Y LaserController { get => laserController; set => laserController = value; }
        /// <summary>
        /// Reads through laserController on every access, so LaserController must be non-null
        /// before any handler reaches this; otherwise the access throws NullReferenceException.
        /// </summary>
        private YYBiasControl ModulatorBiasControl => laserController.ModulatorBiasControl;
        /// <summary>
        /// Builds the controls, then shows and enables exactly one calibration button: btnCalibrate
        /// in the advanced view, btnManualCalibration otherwise. It then stores the shared
        /// auto-mapping dictionary, controller and config, and paints the laser panel with the
        /// given colour. Finally it starts all four signal-type boxes at "No signal".
        /// </summary>
        public ucYYModulator(LaserController5110Y laserController, ControllerConfig config, Dictionary<ulong, AutoMappings> autoMapSettings, Color color, bool advancedView) {
            this.InitializeComponent();
            if (advancedView) {
                this.btnManualCalibration.Enabled = false;
                this.btnManualCalibration.Visible = false;
                this.btnCalibrate.Visible = true;
                this.btnCalibrate.Enabled = true;
            } else {
                this.btnManualCalibration.Enabled = true;
                this.btnManualCalibration.Visible = true;
                this.btnCalibrate.Visible = false;
                this.btnCalibrate.Enabled = false;
            }

            this.autoMapSettings = autoMapSettings;
            // A disabled control takes no user input, so none of the handlers can run from user
            // action until the owner enables it.
            this.Enabled = false;

            this.laserController = laserController;
            // Setting both gradient stops to the same colour gives the panel a flat fill.
            this.pnlLaser.Style.BackColor1.Color = color;
            this.pnlLaser.Style.BackColor2.Color = color;
            this.label1.ForeColor = Color.White;
            this.config = config;
            this.cboXISignalType.Text = "No signal";
            this.cboXQSignalType.Text = "No signal";
            this.cboYISignalType.Text = "No signal";
            this.cboYQSignalType.Text = "No signal";

        }

        /// <param name="laserController"></param>
        /// <param name="config"></param>
        public ucYYModulator(LaserController5110Y laserController, ControllerConfig config) {
            // Does the same setup as the full constructor without the colour, the advanced-view
            // buttons and the auto-mapping step. autoMapSettings keeps the empty dictionary from
            // its field initializer.
            this.InitializeComponent();
            this.cboXISignalType.Text = "No signal";
            this.cboXQSignalType.Text = "No signal";
            this.cboYISignalType.Text = "No signal";
            this.cboYQSignalType.Text = "No signal";
            this.Enabled = false;
            this.laserController = laserController;
            this.config = config;

        }

        /// <summary>
        /// laserController and config stay null here, so LaserController has to be assigned before
        /// any slider or switch handler runs past its updatingValues check.
        /// </summary>
        public ucYYModulator() {
            this.Enabled = false;
            InitializeComponent();
            this.cboXISignalType.Text = "No signal";
            this.cboXQSignalType.Text = "No signal";
            this.cboYISignalType.Text = "No signal";
            this.cboYQSignalType.Text = "No signal";
        }
        /// <summary>
        /// Only stores the flag; setting it changes no control state in this class.
        /// </summary>
        public bool Connected {
            get { return connected; }
            set {

                connected = value;

            }
        }

        public void SetPowerOffDefaults() {
            updatingValues = true;
            updatingValues = false;
        }

        /// <summary>
        /// Only clears defaultsRegistered. The next SetControlStatesFromActualValues call for each
        /// channel then reloads that channel's switches and slider from the controller's actual
        /// settings instead of just refreshing its label.
        /// </summary>
        public void UpdateFromATE() {
            defaultsRegistered = false;

        }

        public void SetDefaultValues() {

            updatingValues = true;

            updatingValues = false;
        }

        /// <summary>
        /// Switch on requests a positive slope and off a negative one. The other five slope
        /// handlers follow the same pattern, each with its own channel letter.
        /// </summary>
        private void sbSlopeXI_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            ModulatorBiasControl.SetDesiredSlope('E', sbSlopeXI.Value ? slope.positive : slope.negative);

        }

        private void sbSlopeXQ_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;

            ModulatorBiasControl.SetDesiredSlope('D', sbSlopeXQ.Value ? slope.positive : slope.negative);
        }


        private void sbSlopeYI_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            ModulatorBiasControl.SetDesiredSlope('B', sbSlopeYI.Value ? slope.positive : slope.negative);
        }

        private void sbSlopeYQ_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            ModulatorBiasControl.SetDesiredSlope('A', sbSlopeYQ.Value ? slope.positive : slope.negative);
        }

        private void sbSlopeXP_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            ModulatorBiasControl.SetDesiredSlope('F', sbSlopeXP.Value ? slope.positive : slope.negative);
        }

        private void sbSlopeYP_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            // Goes through laserController directly instead of the ModulatorBiasControl property;
            // both resolve to the same object.
            this.laserController.ModulatorBiasControl.SetDesiredSlope('C', sbSlopeYP.Value ? slope.positive : slope.negative);
        }

        /// <summary>
        /// Reconfigures a channel's slider for the mode just chosen. Slope can only be edited in
        /// offset mode, so the slope switch is disabled whenever the mode switch is on. Voltage
        /// mode uses -1200..1200 in hundredths of a volt, which is -12 V to 12 V in 0.02 V steps.
        /// Offset mode depends on the slider's Name.
        /// </summary>
        private void SetControlStatesFromControlMode(SwitchButton controlMode, Slider voltageSlider, SwitchButton slopeSwitch) {
            slopeSwitch.Enabled = !controlMode.Value;
            if (controlMode.Value) {

                voltageSlider.Minimum = -1200;
                voltageSlider.Maximum = 1200;
                voltageSlider.Step = 2;
            } else {
                // string.Contains compares ordinally and is case-sensitive, so only names with an
                // uppercase P match, such as sldVoltageXP and sldVoltageYP; sldVoltageXI has none
                // and gets the narrower range.
                if (voltageSlider.Name.Contains("P")) {
                    voltageSlider.Minimum = -6000;
                    voltageSlider.Maximum = 6000;
                    voltageSlider.Step = 10;
                } else {
                    voltageSlider.Minimum = -2000;
                    voltageSlider.Maximum = 2000;
                    voltageSlider.Step = 5;
                }
            }
        }

        /// <summary>
        /// Switch on selects voltage mode and off selects offset mode. Clearing defaultsRegistered
        /// makes the next SetControlStatesFromActualValues call reload this channel from the
        /// controller's actual values. Until that call, the slider stays disabled, so no value on
        /// the old mode's scale can be sent. The other five mode handlers do the same steps in the
        /// same order.
        /// </summary>
        private void sbControlModeXI_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            this.defaultsRegistered = false;

            ModulatorBiasControl.SetDesiredControlMode('E', sbControlModeXI.Value ? controlmode.voltage : controlmode.offset);
            SetControlStatesFromControlMode(sbControlModeXI, sldVoltageXI, sbSlopeXI);
            // This comes after SetControlStatesFromControlMode, which changes only the slider's
            // range and step, so the slider ends up disabled. Only
            // SetControlStatesFromActualValues sets it back to enabled.
            sldVoltageXI.Enabled = false;
        }

        private void sbControlModeXQ_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            this.defaultsRegistered = false;
            ModulatorBiasControl.SetDesiredControlMode('D', sbControlModeXQ.Value ? controlmode.voltage : controlmode.offset);
            SetControlStatesFromControlMode(sbControlModeXQ, sldVoltageXQ, sbSlopeXQ);
            sldVoltageXQ.Enabled = false;
        }

        private void sbControlModeYI_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            this.defaultsRegistered = false;
            ModulatorBiasControl.SetDesiredControlMode('B', sbControlModeYI.Value ? controlmode.voltage : controlmode.offset);
            SetControlStatesFromControlMode(sbControlModeYI, sldVoltageYI, sbSlopeYI);
            sldVoltageYI.Enabled = false;
        }

        private void sbControlModeYQ_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            this.defaultsRegistered = false;
            ModulatorBiasControl.SetDesiredControlMode('A', sbControlModeYQ.Value ? controlmode.voltage : controlmode.offset);
            SetControlStatesFromControlMode(sbControlModeYQ, sldVoltageYQ, sbSlopeYQ);
            sldVoltageYQ.Enabled = false;
        }

        private void sbControlModeXP_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            this.defaultsRegistered = false;
            ModulatorBiasControl.SetDesiredControlMode('F', sbControlModeXP.Value ? controlmode.voltage : controlmode.offset);
            SetControlStatesFromControlMode(sbControlModeXP, sldVoltageXP, sbSlopeXP);
            sldVoltageXP.Enabled = false;
        }

        private void sbControlModeYP_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            this.defaultsRegistered = false;
            ModulatorBiasControl.SetDesiredControlMode('C', sbControlModeYP.Value ? controlmode.voltage : controlmode.offset);
            SetControlStatesFromControlMode(sbControlModeYP, sldVoltageYP, sbSlopeYP);
            sldVoltageYP.Enabled = false;
        }

        /// <summary>
        /// The slider's integer is read according to the mode. Offset mode sends it unchanged, and
        /// voltage mode divides it by 100, so 250 requests 2.5 V and -1200 requests -12 V. The
        /// slider text then shows the desired value read back from ModulatorSettings, so it shows
        /// what the controller stored rather than the local number.
        /// </summary>
        private void sldVoltageYQ_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            if (!sbControlModeYQ.Value) {
                ModulatorBiasControl.SetDesiredOffset('A', sldVoltageYQ.Value);
                sldVoltageYQ.Text = string.Format("Offset {0}", ModulatorBiasControl.ModulatorSettings['A'].DesiredOffset);

            } else {
                // The 100.0 literal forces floating-point division. Integer division by 100 would
                // drop the fractional volts, turning 255 into 2 instead of 2.55.
                ModulatorBiasControl.SetDesiredVoltage('A', sldVoltageYQ.Value / 100.0);
                sldVoltageYQ.Text = string.Format("Voltage {0} Volts", ModulatorBiasControl.ModulatorSettings['A'].DesiredVoltage);
            }
        }

        /// <summary>
        /// Same scaling and read-back as the YQ handler, for channel 'B'.
        /// </summary>
        private void sldVoltageYI_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            if (!sbControlModeYI.Value) {
                ModulatorBiasControl.SetDesiredOffset('B', sldVoltageYI.Value);
                sldVoltageYI.Text = string.Format("Offset {0}", ModulatorBiasControl.ModulatorSettings['B'].DesiredOffset);
            } else {
                ModulatorBiasControl.SetDesiredVoltage('B', sldVoltageYI.Value / 100.0);
                sldVoltageYI.Text = string.Format("Voltage {0} Volts", ModulatorBiasControl.ModulatorSettings['B'].DesiredVoltage);
            }
        }

        /// <summary>
        /// Same scaling as the other sliders, for channel 'C'. In offset mode its range comes from
        /// the wider P-named branch, so offsets up to ±6000 can reach SetDesiredOffset.
        /// </summary>
        private void sldVoltageYP_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            if (!sbControlModeYP.Value) {
                ModulatorBiasControl.SetDesiredOffset('C', sldVoltageYP.Value);
                sldVoltageYP.Text = string.Format("Offset {0}", ModulatorBiasControl.ModulatorSettings['C'].DesiredOffset);
            } else {
                ModulatorBiasControl.SetDesiredVoltage('C', sldVoltageYP.Value / 100.0);
                sldVoltageYP.Text = string.Format("Voltage {0} Volts", ModulatorBiasControl.ModulatorSettings['C'].DesiredVoltage);
            }
        }

        private void sldVoltageXQ_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            if (!sbControlModeXQ.Value) {
                ModulatorBiasControl.SetDesiredOffset('D', sldVoltageXQ.Value);
                sldVoltageXQ.Text = string.Format("Offset {0}", ModulatorBiasControl.ModulatorSettings['D'].DesiredOffset);
            } else {
                ModulatorBiasControl.SetDesiredVoltage('D', sldVoltageXQ.Value / 100.0);
                sldVoltageXQ.Text = string.Format("Voltage {0} Volts", ModulatorBiasControl.ModulatorSettings['D'].DesiredVoltage);
            }
        }

        private void sldVoltageXI_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            if (!sbControlModeXI.Value) {
                ModulatorBiasControl.SetDesiredOffset('E', sldVoltageXI.Value);
                sldVoltageXI.Text = string.Format("Offset {0}", ModulatorBiasControl.ModulatorSettings['E'].DesiredOffset);
            } else {
                ModulatorBiasControl.SetDesiredVoltage('E', sldVoltageXI.Value / 100.0);
                sldVoltageXI.Text = string.Format("Voltage {0} Volts", ModulatorBiasControl.ModulatorSettings['E'].DesiredVoltage);
            }
        }

        /// <summary>
        /// Same scaling as the other sliders, for channel 'F'. Like YP, it takes the ±6000 offset
        /// range because its name contains an uppercase P.
        /// </summary>
        private void sldVoltageXP_ValueChanged(object sender, System.EventArgs e) {
            if (updatingValues)
                return;
            if (!sbControlModeXP.Value) {
                ModulatorBiasControl.SetDesiredOffset('F', sldVoltageXP.Value);
                sldVoltageXP.Text = string.Format("Offset {0}", ModulatorBiasControl.ModulatorSettings['F'].DesiredOffset);
            } else {
                ModulatorBiasControl.SetDesiredVoltage('F', sldVoltageXP.Value / 100.0);
                sldVoltageXP.Text = string.Format("Voltage {0} Volts", ModulatorBiasControl.ModulatorSettings['F'].DesiredVoltage);
            }
        }
        /// <summary>
        /// Syncs one channel's controls with the controller's actual state. The caller passes the
        /// controls and the matching channel letter, for example sbControlModeXI, sldVoltageXI,
        /// sbSlopeXI and 'E'. While defaultsRegistered is false, it sets the mode switch, the
        /// slider range and value for that mode, and the slope switch from ActualSlope, and it
        /// re-enables the slider. On every call it rewrites the readout label.
        /// </summary>
        private void SetControlStatesFromActualValues(SwitchButton controlMode, Slider voltageSlider, SwitchButton slopeSwitch, LabelX label, char modulator) {

            if (!defaultsRegistered) {
                controlMode.Value = (ModulatorBiasControl.ModulatorSettings[modulator].ActualControlMode == controlmode.voltage) ? true : false;
                if (controlMode.Value) {
                    // This voltage range, -2500..2500 (±25 V), is wider than the ±1200 that
                    // SetControlStatesFromControlMode sets. The range a slider ends up with
                    // therefore depends on which of the two methods configured it last.
                    voltageSlider.Minimum = -2500;
                    voltageSlider.Maximum = 2500;
                    voltageSlider.Step = 2;
                    // Volts are scaled to hundredths, and the int cast truncates toward zero:
                    // 3.456 V becomes 345, and -1.239 V becomes -123.
                    voltageSlider.Value = (int)(ModulatorBiasControl.ModulatorSettings[modulator].ActualVoltage * 100.0);
                    voltageSlider.Text = string.Format("Voltage {0} Volts", ModulatorBiasControl.ModulatorSettings[modulator].ActualVoltage);
                } else {
                    if (voltageSlider.Name.Contains("P")) {
                        voltageSlider.Minimum = -6000;
                        voltageSlider.Maximum = 6000;
                        voltageSlider.Step = 10;
                    } else {
                        voltageSlider.Minimum = -2000;
                        voltageSlider.Maximum = 2000;
                        voltageSlider.Step = 5;
                    }
                    // The int cast drops any fractional part of ActualOffset, so 320.9 becomes
                    // 320.
                    voltageSlider.Value = (int)ModulatorBiasControl.ModulatorSettings[modulator].ActualOffset;
                    voltageSlider.Text = string.Format("Offset {0}", ModulatorBiasControl.ModulatorSettings[modulator].ActualOffset);
                }
                voltageSlider.Enabled = true;
                slopeSwitch.Value = (ModulatorBiasControl.ModulatorSettings[modulator].ActualSlope == slope.positive) ? true : false;
                // This reads controlMode.Value after it was set above, so the slope switch stays
                // editable only in offset mode, matching SetControlStatesFromControlMode.
                slopeSwitch.Enabled = !controlMode.Value;

            }
            // The label shows the actual voltage in both modes. Offset mode adds the actual offset
            // in parentheses on a second line: a voltage of 1.5 and an offset of 320 give "1.5 V"
            // and then "(320)". In voltage mode the second line is empty.
            if (controlMode.Value)
                label.Text = string.Format("{0} V\n", ModulatorBiasControl.ModulatorSettings[modulator].ActualVoltage);

            else
                label.Text = string.Format("{0} V\n({1})", ModulatorBiasControl.ModulatorSettings[modulator].ActualVoltage, ModulatorBiasControl.ModulatorSettings[modulator].ActualOffset);


        }
    }
}
