/*
 * Keeps the modulator bias panel in step with the bias controller and pushes the settings chosen
 * in the panel toward the hardware. UpdateValues is the refresh step: it shows the photodiode
 * power, each arm's slope and voltage and the signal mode, resends any desired arm setting the
 * hardware has not yet taken, and loads the automatic signal choices back into the combo boxes
 * until they match. The click handlers only write desired values (mode, slopes, automatic code,
 * calibration) and clear defaultsRegistered, leaving later UpdateValues calls to confirm and
 * redisplay them. Automatic settings travel as a 20-bit code of four 5-bit groups in the order XI,
 * XQ, YI, YQ, each a 4-bit signal type with one bit set plus a bit for the >500 checkbox;
 * SetAutomaticSettings builds it and SetAutoSlopeAndSignalType reads it back. The shared
 * updatingValues flag lets handlers fired while UpdateValues writes controls tell those writes
 * apart from user input.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Laser_ReceiverAPI;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Xml.Serialization;
using Teroid.LinearGauge;

namespace LaserReceiverControlPanel
{
    public partial class ucYYModulator : UserControl
    {
        /// <summary>
        /// Reads only Actual values from the controller and compares them with Desired ones, so the
        /// display always reflects what the hardware reports rather than what was requested.
        /// </summary>
        public void UpdateValues()
        {
            // the datasource might not be set yet, just bail if it is null
            // also, there may still be events queued, so if we are in the process opf updating the controls, we should also let that finish first
            try
            {
                // Re-entry guard: a call that arrives while a refresh is still writing controls is
                // dropped, and the next call shows the newer state.
                if (updatingValues)
                {
                    return;
                }
                // With no controller or no connection the whole control is disabled, both spinners
                // are stopped and hidden, and the auto checkbox and reset button are re-enabled,
                // so an apply or calibration in progress does not leave them locked when the link
                // returns.
                if (ModulatorBiasControl == null || !connected)
                {
                    Enabled = false;
                    cpApplyProgress.Visible = false;
                    cpApplyProgress.IsRunning = false;
                    chkAutomatic.Enabled = true;
                    btnReset.Enabled = true;
                    cpCalibrate.Enabled = true;
                    cpCalibrate.Visible = false;
                    cpCalibrate.IsRunning = false;
                    return;
                }
                else
                {
                    Enabled = true;
                }

                // Set before any control is written so chkAutomatic_CheckedChanged does not treat
                // these writes as user changes; it is cleared at the end, also after an exception,
                // while the early returns above leave it as it was.
                updatingValues = true;

                // Converts photodiode power to dB after dividing by 0.9; for example an input of
                // 0.009 gives 0.009 / 0.9 = 0.01, and 10 * log10(0.01) = -20.
                double opticalPower = (10 * Math.Log10(Math.Abs(ModulatorBiasControl.ActualPDInputPower) / 0.9));
                // The adjustment is divided by 100 before adding; an adjustment of 150 turns -20
                // into -18.5.
                double adjustedPower = opticalPower + (LaserController.ModulatorDriverAmp.ActualRaltaVioPowerAdjustment / 100.0);

                // The warning colour and balloon are cleared on every pass, so they stay only
                // while the power is out of range.
                lblXPDPower.BackColor = Color.Transparent;
                balloonTip1.Remove(lblXPDPower);

                // The warning window uses the unadjusted value: anything from -23 to -8 inclusive
                // shows no warning, while the label below shows the adjusted figure.
                if (opticalPower > -8.0)
                {
                    balloonTip1.SetBalloonText(lblXPDPower, "Optical power to contoller is high. Automatic bias control may not be accurate.");
                    lblXPDPower.BackColor = Color.Orange;
                }
                if (opticalPower < -23.0)
                {
                    balloonTip1.SetBalloonText(lblXPDPower, "Optical power to contoller is low. Automatic bias control may not be accurate.");
                    lblXPDPower.BackColor = Color.Orange;
                }
                lblXPDPower.Text = adjustedPower.ToString();

                // Arms 'A' to 'F' map to YQ, YI, YP, XQ, XI, XP; a switch button is on when that
                // arm's actual slope is POSITIVE.
                sbSlopeYQ.Value = ModulatorBiasControl.ModulatorSettings['A'].ActualSlope == slope.POSITIVE ? true : false;
                sbSlopeYI.Value = ModulatorBiasControl.ModulatorSettings['B'].ActualSlope == slope.POSITIVE ? true : false;
                sbSlopeYP.Value = ModulatorBiasControl.ModulatorSettings['C'].ActualSlope == slope.POSITIVE ? true : false;
                sbSlopeXQ.Value = ModulatorBiasControl.ModulatorSettings['D'].ActualSlope == slope.POSITIVE ? true : false;
                sbSlopeXI.Value = ModulatorBiasControl.ModulatorSettings['E'].ActualSlope == slope.POSITIVE ? true : false;
                sbSlopeXP.Value = ModulatorBiasControl.ModulatorSettings['F'].ActualSlope == slope.POSITIVE ? true : false;

                // Runs after the slope switches are set, and each call gets the same arm letter as
                // the slope line above.
                this.SetControlStatesFromActualValues(this.sbControlModeYQ, this.sldVoltageYQ, this.sbSlopeYQ, this.lblVoltageYQ, 'A');
                this.SetControlStatesFromActualValues(this.sbControlModeYI, this.sldVoltageYI, this.sbSlopeYI, this.lblVoltageYI, 'B');
                this.SetControlStatesFromActualValues(this.sbControlModeYP, this.sldVoltageYP, this.sbSlopeYP, this.lblVoltageYP, 'C');

                this.SetControlStatesFromActualValues(this.sbControlModeXQ, this.sldVoltageXQ, this.sbSlopeXQ, this.lblVoltageXQ, 'D');
                this.SetControlStatesFromActualValues(this.sbControlModeXI, this.sldVoltageXI, this.sbSlopeXI, this.lblVoltageXI, 'E');
                this.SetControlStatesFromActualValues(this.sbControlModeXP, this.sldVoltageXP, this.sbSlopeXP, this.lblVoltageXP, 'F');

                // All three items are cleared first so that at most one stays checked; a mode
                // outside these cases leaves all of them unchecked and the button text unchanged.
                biArbitrary.Checked = false;
                biDPQPSK.Checked = false;
                biQAM.Checked = false;

                switch (ModulatorBiasControl.ActualMode)
                {
                    case modulatormode.ARBITRARY:
                        btnSignalMode.Text = "Mode (Arbitrary)";
                        biArbitrary.Checked = true;
                        break;

                    case modulatormode.DP_QPSK:
                        btnSignalMode.Text = "Mode (2 Pol QPSK)";
                        biDPQPSK.Checked = true;
                        break;

                    case modulatormode.OTHER:
                        btnSignalMode.Text = "Mode (QAM)";
                        biQAM.Checked = true;
                        break;
                }

                // Clears the wait cursor set by the mode click handlers once a refresh has run.
                this.Cursor = this.DefaultCursor;

                bool applyComplete = true;
                // Actual and desired values are compared only when no changed values are queued,
                // so writes still in flight are not counted as mismatches.
                if (LaserController.IsChangedValueQueueEmpty())
                {
                    // Finds the first arm whose mode, slope or offset differs, resends only the
                    // differing fields and stops, so at most one arm is re-sent per refresh.
                    foreach (char key in ModulatorBiasControl.ModulatorSettings.Keys)
                    {
                        ModulatorSettings ms = ModulatorBiasControl.ModulatorSettings[key];

                        if ((ms.ActualControlMode != ms.DesiredControlMode) ||
                            (ms.DesiredSlope != ms.ActualSlope) ||
                            (ms.DesiredOffset != ms.ActualOffset))
                        {
                            if (ms.ActualControlMode != ms.DesiredControlMode)
                            {
                                ModulatorBiasControl.SetDesiredControlMode(key, ms.DesiredControlMode);
                            }
                            if (ms.ActualSlope != ms.DesiredSlope)
                            {
                                ModulatorBiasControl.SetDesiredSlope(key, ms.DesiredSlope);
                            }
                            if (ms.ActualOffset != ms.DesiredOffset)
                            {
                                ModulatorBiasControl.SetDesiredOffset(key, ms.DesiredOffset);
                            }
                            applyComplete = false;
                            break;
                        }
                    }

                    // Every arm matches, so the apply spinner is hidden and the auto checkbox and
                    // reset button that SetAutomaticSettings locked are released.
                    if (applyComplete)
                    {
                        cpApplyProgress.Visible = false;
                        cpApplyProgress.IsRunning = false;
                        chkAutomatic.Enabled = true;
                        btnReset.Enabled = true;
                    }
                    else if (LaserController.IsChangedValueQueueEmpty())
                    {
                        // Counts refreshes that found a mismatch; once it exceeds 5, on the sixth
                        // such pass since it was last zeroed, the user is told and the controls
                        // are unlocked.
                        equalValueCheckCount++;
                        if (equalValueCheckCount > 5)
                        {
                            MessageBox.Show(this, "Not all automatic settings have been received by the modulator.  Please reapply or switch to manual mode");
                            cpApplyProgress.Visible = false;
                            cpApplyProgress.IsRunning = false;
                            equalValueCheckCount = 0;
                            chkAutomatic.Enabled = true;
                            btnReset.Enabled = true;
                        }
                    }
                    else
                    {
                        equalValueCheckCount = 0;
                    }
                }


                // Until the latch below is set, every refresh rereads the device's automatic code
                // into the combo boxes and checkboxes.
                if (!defaultsRegistered)
                {
                    // Padding restores leading zeros the binary conversion drops; a value of 5
                    // becomes seventeen zeros followed by 101, so the split into four 5-character
                    // groups stays aligned.
                    string code = Convert.ToString((long)LaserController.ModulatorDriverAmp.ActualYYLabsAutoSettings, 2).PadLeft(20, '0');
                    // Only a code with a known mapping is shown; any other value leaves the
                    // selections untouched and the latch unset.
                    if (autoMapSettings.Keys.Contains(LaserController.ModulatorDriverAmp.ActualYYLabsAutoSettings))
                    {
                        // Groups are read in the same XI, XQ, YI, YQ order that
                        // SetAutomaticSettings writes them.
                        SetAutoSlopeAndSignalType(code.Substring(0, 5), cboXISignalType, chkXILT500, chkXIGT500);
                        SetAutoSlopeAndSignalType(code.Substring(5, 5), cboXQSignalType, chkXQLT500, chkXQGT500);
                        SetAutoSlopeAndSignalType(code.Substring(10, 5), cboYISignalType, chkYILT500, chkYIGT500);
                        SetAutoSlopeAndSignalType(code.Substring(15, 5), cboYQSignalType, chkYQLT500, chkYQGT500);

                        // The latch is set only when both the mode and the automatic code on the
                        // device equal what was requested.
                        if (ModulatorBiasControl.ActualMode == ModulatorBiasControl.DesiredMode &&
                            LaserController.ModulatorDriverAmp.DesiredYYLabsAutoSettings == LaserController.ModulatorDriverAmp.ActualYYLabsAutoSettings)
                        {
                            defaultsRegistered = true;
                        }

                        // On the first matched refresh the auto checkbox is restored from the
                        // device flag, and if it was on, the current selections are applied again.
                        if (firstControlUpdate)
                        {
                            chkAutomatic.Checked = LaserController.ModulatorDriverAmp.ActualYYAutoFlag;
                            if (chkAutomatic.Checked)
                            {
                                SetAutomaticSettings();
                            }

                            chkAutomatic.Enabled = true;
                            firstControlUpdate = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and the refresh ends; the flag below is still
                // cleared so the next call is not blocked.
                MessageBox.Show(ex.Message, "Exception occured updating laser values.");
            }
            this.updatingValues = false;
        }

        /// <summary>
        /// Any status other than calibration started hides and stops the calibration spinner; a
        /// failed status also attaches an error to the calibrate button.
        /// </summary>
        public void CalibrationCompleted(int controllerStatus)
        {
            if (controllerStatus != ControllerStatusModulator.ModulatorCalibrationStarted)
            {
                cpCalibrate.Enabled = true;
                cpCalibrate.Visible = false;
                cpCalibrate.IsRunning = false;
            }
            if (controllerStatus == ControllerStatusModulator.ModulatorCalibrationFailed)
            {
                this.errorProvider1.SetError(this.btnCalibrate, "Calibration Failed.  Please verify your hardware connections and retry the calibration.");
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clearing the latch makes the next refreshes reread the automatic code after the
            // reset.
            ModulatorBiasControl.Reset();
            defaultsRegistered = false;
        }

        /// <summary>
        /// Picking a mode sets every arm's desired slope to NEGATIVE; the refresh loop then resends
        /// each arm whose actual slope differs.
        /// </summary>
        private void biQAM_Click(object sender, EventArgs e)
        {
            ModulatorBiasControl.DesiredMode = modulatormode.OTHER;
            foreach (char key in ModulatorBiasControl.ModulatorSettings.Keys)
            {
                // need to reset offset slopes on mode change
                ModulatorBiasControl.ModulatorSettings[key].DesiredSlope = slope.NEGATIVE;
            }
            Cursor = Cursors.WaitCursor;
        }

        private void biArbitrary_Click(object sender, EventArgs e)
        {
            ModulatorBiasControl.DesiredMode =  modulatormode.ARBITRARY;
            foreach (char key in ModulatorBiasControl.ModulatorSettings.Keys)
            {
                ModulatorBiasControl.ModulatorSettings[key].DesiredSlope = slope.NEGATIVE;
            }
            Cursor = Cursors.WaitCursor;
        }

        private void biDPQPSK_Click(object sender, EventArgs e)
        {
            ModulatorBiasControl.DesiredMode = modulatormode.DP_QPSK;
            foreach (char key in ModulatorBiasControl.ModulatorSettings.Keys)
            {
                ModulatorBiasControl.ModulatorSettings[key].DesiredSlope = slope.NEGATIVE;
            }
            Cursor = Cursors.WaitCursor;
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The help window is moved 30 pixels right of the help button on every click, but
            // shown only if it is not already visible.
            helpComponent.StartPosition = FormStartPosition.Manual;
            Point ptMainButtonScreenLocation = this.btnHelp.Location;
            ptMainButtonScreenLocation.X += 30;
            helpComponent.Location = this.PointToScreen(ptMainButtonScreenLocation);
            if (!helpComponent.Visible)
            {
                helpComponent.Show(this);
            }
        }

        /// <summary>
        /// Switches between the automatic and manual layouts; the mode and calibrate buttons exist
        /// only in manual mode.
        /// </summary>
        private void chkAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            tlpAutomaticLayout.Visible = chkAutomatic.Checked;
            tlpAutomaticLayout.Enabled = chkAutomatic.Checked;
            tlpManualLayout.Visible = !chkAutomatic.Checked;
            tlpManualLayout.Enabled = !chkAutomatic.Checked;
            btnSignalMode.Visible = !chkAutomatic.Checked;
            btnSignalMode.Enabled = !chkAutomatic.Checked;
            btnCalibrate.Visible = !chkAutomatic.Checked;
            btnCalibrate.Enabled = !chkAutomatic.Checked;

            // Unchecking clears the device's auto flag only when the user does it, not when a
            // refresh sets the box; checking it does not set the flag, which only
            // SetAutomaticSettings does.
            if(!chkAutomatic.Checked && !updatingValues)
            {
                LaserController.ModulatorDriverAmp.DesiredYYAutoFlag = false;
            }
        }

        private void btnApplySignalSettings_Click(object sender, EventArgs e)
        {
            SetAutomaticSettings();
        }

        protected void SetAutomaticSettings()
        {
            // Builds the 20-bit code; for example XI binary with >500, XQ arbitrary, YI
            // multi-level and YQ no signal give 10001 00010 01000 00100 run together.
            string code =
                GetBinaryStringForValue(cboXISignalType) +
                (chkXIGT500.Checked ? "1" : "0") +
                GetBinaryStringForValue(cboXQSignalType) +
                (chkXQGT500.Checked ? "1" : "0") +
                GetBinaryStringForValue(cboYISignalType) +
                (chkYIGT500.Checked ? "1" : "0") +
                GetBinaryStringForValue(cboYQSignalType) +
                (chkYQGT500.Checked ? "1" : "0");

            ulong autoSetting = Convert.ToUInt64(code, 2);

            cpApplyProgress.Visible = true;
            cpApplyProgress.IsRunning = true;
            cpApplyProgress.ProgressText = "Tuning...";

            // The desired code is written before the lookup below, so it reaches the controller
            // even when the lookup fails.
            laserController.ModulatorDriverAmp.DesiredYYLabsAutoSettings = autoSetting;

            AutoMappings am;
            try
            {
                // An unknown code throws on lookup; the spinner is then hidden and the user is
                // told to pick another configuration or switch to manual mode.
                am = autoMapSettings[autoSetting];
            }
            catch
            {
                cpApplyProgress.Visible = false;
                cpApplyProgress.IsRunning = false;
                MessageBox.Show("This signal configuration is not presently supported in automatic mode.\nPlease change to manual mode, or try a different signal configuration.");
                return;
            }

            // Locked until a refresh finds every arm matching, or the mismatch count runs out.
            chkAutomatic.Enabled = false;
            btnReset.Enabled = false;

            laserController.ModulatorDriverAmp.DesiredYYAutoFlag = true;

            try
            {
                // The mode is requested only when it differs from the actual one.
                if (ModulatorBiasControl.ActualMode != am.Mode)
                {
                    ModulatorBiasControl.DesiredMode = am.Mode;
                }
                foreach (tributary key in am.TributarySettings.Keys)
                {
                    TributarySetting ts = am.TributarySettings[key];
                    // GetYYTributary turns the mapping's tributary key into the arm letter used by
                    // the bias controller.
                    char yyTributary = am.GetYYTributary(key);
                    ModulatorBiasControl.SetDesiredControlMode(yyTributary, ts.ControlMode);
                    // Slope and a zero offset are sent only outside voltage control. In voltage
                    // mode the arm keeps its existing slope and offset.
                    if (ts.ControlMode != controlmode.VOLTAGE)
                    {
                        ModulatorBiasControl.SetDesiredSlope(yyTributary, ts.Slope);
                        ModulatorBiasControl.SetDesiredOffset(yyTributary, 0);
                    }
                }
                // Some mappings need a controller reset after the arm settings are requested.
                if (am.ResetNeeded)
                {
                    ModulatorBiasControl.Reset();
                }
                // Clears the latch so refreshes reread the device code until it matches the newly
                // requested one.
                defaultsRegistered = false;
            }


            catch (Exception ex)
            {
                // On failure the lock is released so the user can retry or change mode.
                chkAutomatic.Enabled = true;
                btnReset.Enabled = true;
                MessageBox.Show(this, ex.Message, "Error setting automatic signal choice.");
            }
        }

        /// <summary>
        /// Each signal type sets one bit of four; any text other than the three named types, such
        /// as No signal, gives 0010.
        /// </summary>
        protected string GetBinaryStringForValue(ComboBoxEx comboBox)
        {
            if (((ComboItem)comboBox.SelectedItem).Text == "Arbitrary")
            {
                return "0001";
            }
            else if (((ComboItem)comboBox.SelectedItem).Text == "Binary data signal")
            {
                return "1000";
            }
            else if (((ComboItem)comboBox.SelectedItem).Text == "Multi-level data signal")
            {
                return "0100";
            }
            else
            {
                return "0010";
            }
        }

        /// <summary>
        /// Reads back a 5-character group: the first four characters pick the signal type text, and
        /// the fifth picks the &gt;500 checkbox.
        /// </summary>
        protected void SetAutoSlopeAndSignalType(string code, ComboBoxEx cboSignalType, CheckBoxX chkLT500, CheckBoxX chkGT500)
        {
            if (code.Substring(0, 4) == "0001")
            {
                cboSignalType.Text = "Arbitrary";
            }
            else if (code.Substring(0, 4) == "1000")
            {
                cboSignalType.Text = "Binary data signal";
            }
            else if (code.Substring(0, 4) == "0100")
            {
                cboSignalType.Text = "Multi-level data signal";
            }
            else
            {
                cboSignalType.Text = "No signal";
            }
            // Only the box matching the bit is checked; the other is not cleared here.
            if (code.Substring(4, 1) == "1")
            {
                chkGT500.Checked = true;
            }
            else
            {
                chkLT500.Checked = true;
            }
        }

        /// <summary>
        /// No signal and multi-level types force the below-500 box and disable the above-500 box,
        /// so their groups always end in 0.
        /// </summary>
        private void cboXISignalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((((ComboItem)cboXISignalType.SelectedItem).Text == "No signal") || (((ComboItem)cboXISignalType.SelectedItem).Text == "Multi-level data signal"))
            {
                chkXILT500.Checked = true;
                chkXIGT500.Enabled = false;
            }
            else
            {
                chkXIGT500.Enabled = true;
            }
        }

        private void cboXQSignalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((((ComboItem)cboXQSignalType.SelectedItem).Text == "No signal") || (((ComboItem)cboXQSignalType.SelectedItem).Text == "Multi-level data signal"))
            {
                chkXQLT500.Checked = true;
                chkXQGT500.Enabled = false;
            }
            else
            {
                chkXQGT500.Enabled = true;
            }
        }

        private void cboYISignalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((((ComboItem)cboYISignalType.SelectedItem).Text == "No signal") || (((ComboItem)cboYISignalType.SelectedItem).Text == "Multi-level data signal"))
            {
                chkYILT500.Checked = true;
                chkYIGT500.Enabled = false;
            }
            else
            {
                chkYIGT500.Enabled = true;
            }
        }

        private void cboYQSignalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((((ComboItem)cboYQSignalType.SelectedItem).Text == "No signal") || (((ComboItem)cboYQSignalType.SelectedItem).Text == "Multi-level data signal"))
            {
                chkYQLT500.Checked = true;
                chkYQGT500.Enabled = false;
            }
            else
            {
                chkYQGT500.Enabled = true;
            }
            
        }

        private void pnlLaser_HelpRequested(object sender, HelpEventArgs hlpevent)
        {

        }

        private void chkXILT500_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkXIGT500_CheckedChanged(object sender, EventArgs e)
        {
            // Checking above-500 forces the signal type to binary, the only type for which that
            // box stays enabled.
            if (chkXIGT500.Checked)
            {
                cboXISignalType.Text = "Binary data signal";
            }
        }

        private void chkXQLT500_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkXQGT500_CheckedChanged(object sender, EventArgs e)
        {
            if (chkXQGT500.Checked)
            {
                cboXQSignalType.Text = "Binary data signal";
            }
        }

        private void chkYILT500_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkYIGT500_CheckedChanged(object sender, EventArgs e)
        {
            if (chkYIGT500.Checked)
            {
                cboYISignalType.Text = "Binary data signal";
            }
        }

        private void chkYQLT500_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkYQGT500_CheckedChanged(object sender, EventArgs e)
        {
            if (chkYQGT500.Checked)
            {
                cboYQSignalType.Text = "Binary data signal";
            }
        }

        private void biAutomaticCalibration_Click(object sender, EventArgs e)
        {
            // Only an OK disables the whole control and starts calibration; CalibrationCompleted
            // later stops the spinner, and a refresh re-enables the control.
            if (MessageBox.Show(this, "Before proceeding with the calibration, it is important that the OM5110 is connected for 2 Pol QPSK with > 0.6Vpp signals input to all four rf input connections.",
                "Calibration warning", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                errorProvider1.SetError(this.btnCalibrate, "");
                Enabled = false;
                cpCalibrate.Enabled = false;
                cpCalibrate.Visible = true;
                cpCalibrate.IsRunning = true;
                ModulatorBiasControl.Calibrate();
            }

            // The latch is cleared even when the warning is cancelled.
            defaultsRegistered = false;
        }

        private void biManual_Click(object sender, EventArgs e)
        {
            // Loads calibration parameters from an XML file under the user's Personal folder and
            // opens the manual calibration dialog for this device with them.
            CalibrationParameters cp = CalibrationParameters.ReadXMLFile(Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                + "\\BeltaraApplications\\LRCP\\CalibrationParameters.xml");
            CalibrationManual manualCalUI = new CalibrationManual(laserController.DeviceName, cp);

            if (manualCalUI.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // On OK the same parameter object is written back to that file and sent to the
                // bias controller as the desired parameters.
                CalibrationParameters.WriteAsXml(
                Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
                "\\BeltaraApplications\\LRCP\\CalibrationParameters.xml", cp);
                ModulatorBiasControl.DesiredSetParameters = cp;
            }
            // Cleared on both OK and cancel, so the next refreshes resync the automatic
            // selections.
            defaultsRegistered = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
