// Stand-in for the Laser_ReceiverAPI controller library: YYBiasControl, the modulator bias control
// of a 5110Y, with one ModulatorSettings per arm ('A' YQ, 'B' YI, 'C' YP, 'D' XQ, 'E' XI, 'F' XP).
// The Set* calls, DesiredMode, DesiredSetParameters and Reset take effect on the Desired values
// at once and are queued for the device; the controller's status cycle applies the queue to the
// Actual values. Calibrate reports through the controller's ControllerStatusEvent and saves the
// device's calibration parameters as its initial state, in
// CommonApplicationData\BeltaraApplications\OUI\<device name after ':'>InitialState.xml, the file
// CalibrationManual restores from. The stand-in has no optics to measure, so a calibration keeps
// the parameters the device holds.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Laser_ReceiverAPI
{
    public class YYBiasControl
    {
        private const string ArmLetters = "ABCDEF";
        /// <summary>
        /// The photodiode's response the panel divides out again.
        /// </summary>
        private const double PhotoDiodeResponse = 0.9;

        private readonly LaserController5110Y controller;
        private readonly Dictionary<char, ModulatorSettings> modulatorSettings = new Dictionary<char, ModulatorSettings>();
        private readonly List<Action> queue = new List<Action>();
        private modulatormode desiredMode = modulatormode.ARBITRARY;
        private CalibrationParameters desiredSetParameters;
        private CalibrationParameters calibration;

        public YYBiasControl(LaserController5110Y controller, CalibrationParameters calibration)
        {
            this.controller = controller;
            this.calibration = Copy(calibration);
            foreach (char arm in ArmLetters)
            {
                modulatorSettings.Add(arm, new ModulatorSettings());
            }
            ActualMode = desiredMode;
        }

        #region Mode and arms

        public modulatormode ActualMode { get; private set; }

        public modulatormode DesiredMode
        {
            get { return desiredMode; }
            set
            {
                lock (queue)
                {
                    desiredMode = value;
                    queue.Add(delegate { ActualMode = value; });
                }
            }
        }

        public Dictionary<char, ModulatorSettings> ModulatorSettings
        {
            get { return modulatorSettings; }
        }

        public char ModulatorToChar(modulatorenum modulator)
        {
            return ArmLetters[(int)modulator];
        }

        public void SetDesiredControlMode(char arm, controlmode controlMode)
        {
            ModulatorSettings settings = modulatorSettings[arm];
            lock (queue)
            {
                settings.DesiredControlMode = controlMode;
                queue.Add(delegate { settings.ActualControlMode = controlMode; });
            }
        }

        public void SetDesiredSlope(char arm, slope desiredSlope)
        {
            ModulatorSettings settings = modulatorSettings[arm];
            lock (queue)
            {
                settings.DesiredSlope = desiredSlope;
                queue.Add(delegate { settings.ActualSlope = desiredSlope; });
            }
        }

        public void SetDesiredOffset(char arm, double offset)
        {
            ModulatorSettings settings = modulatorSettings[arm];
            lock (queue)
            {
                settings.DesiredOffset = offset;
                queue.Add(delegate { settings.ActualOffset = offset; });
            }
        }

        public void SetDesiredVoltage(char arm, double voltage)
        {
            ModulatorSettings settings = modulatorSettings[arm];
            lock (queue)
            {
                settings.DesiredVoltage = voltage;
                queue.Add(delegate { settings.ActualVoltage = voltage; });
            }
        }

        /// <summary>
        /// Restarts the bias loops: every arm returns to its bias point, offset 0.
        /// </summary>
        public void Reset()
        {
            lock (queue)
            {
                foreach (ModulatorSettings settings in modulatorSettings.Values)
                {
                    settings.DesiredOffset = 0;
                }
                queue.Add(delegate
                {
                    foreach (ModulatorSettings settings in modulatorSettings.Values)
                    {
                        settings.ActualOffset = 0;
                    }
                });
            }
        }

        /// <summary>
        /// Light on the modulator's photodiode in mW, times the photodiode's 0.9.
        /// </summary>
        public double ActualPDInputPower
        {
            get { return PhotoDiodeResponse * controller.ModulatorInputPower; }
        }

        #endregion

        #region Calibration

        /// <summary>
        /// Manually set calibration parameters; the device takes a copy.
        /// </summary>
        public CalibrationParameters DesiredSetParameters
        {
            get { return desiredSetParameters; }
            set
            {
                lock (queue)
                {
                    desiredSetParameters = value;
                    CalibrationParameters parameters = Copy(value);
                    queue.Add(delegate { calibration = parameters; });
                }
            }
        }

        /// <summary>
        /// Reports ModulatorCalibrationStarted, then SavingInitialConfiguration and
        /// FinishedSavingInitialConfiguration around the save of the initial state file, then
        /// ModulatorCalibrationSucceeded, or ModulatorCalibrationFailed when the controller is not
        /// running or the file cannot be written.
        /// </summary>
        public void Calibrate()
        {
            ThreadPool.QueueUserWorkItem(delegate { RunCalibration(); });
        }

        private void RunCalibration()
        {
            controller.RaiseStatus(ControllerStatusModulator.ModulatorCalibrationStarted, "Modulator calibration started.", null);
            if (controller.Status != ControllerStatus.running)
            {
                controller.RaiseStatus(ControllerStatusModulator.ModulatorCalibrationFailed, string.Format("Modulator calibration failed: {0} is not running.", controller.DeviceName), null);
                return;
            }

            string deviceName = controller.DeviceName;
            string fileName = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                + @"\BeltaraApplications\OUI\" + deviceName.Substring(deviceName.IndexOf(':') + 1) + "InitialState.xml";
            CalibrationParameters measured;
            lock (queue)
            {
                measured = Copy(calibration);
            }

            Exception failure = null;
            controller.RaiseStatus(ControllerStatusModulator.SavingInitialConfiguration, "Saving the initial modulator configuration...", null);
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                CalibrationParameters.WriteAsXml(fileName, measured);
            }
            catch (Exception ex)
            {
                failure = ex;
            }
            finally
            {
                controller.RaiseStatus(ControllerStatusModulator.FinishedSavingInitialConfiguration, "Finished saving the initial modulator configuration.", null);
            }

            if (failure == null)
            {
                controller.RaiseStatus(ControllerStatusModulator.ModulatorCalibrationSucceeded, "Modulator calibration succeeded.", null);
            }
            else
            {
                controller.RaiseStatus(ControllerStatusModulator.ModulatorCalibrationFailed, "Modulator calibration failed: " + failure.Message, failure);
            }
        }

        private static CalibrationParameters Copy(CalibrationParameters p)
        {
            return new CalibrationParameters(p.YQNull, p.YINull, p.YPQuad, p.XQNull, p.XINull, p.XPQuad, p.YQVpi, p.YIVpi, p.YPVpi, p.XQVpi, p.XIVpi, p.XPVpi);
        }

        #endregion

        #region Status cycle

        internal bool IsQueueEmpty()
        {
            lock (queue)
            {
                return queue.Count == 0;
            }
        }

        internal void ApplyQueuedChanges()
        {
            lock (queue)
            {
                foreach (Action change in queue)
                {
                    change();
                }
                queue.Clear();
            }
        }

        #endregion
    }

    /// <summary>
    /// One modulator arm. An arm starts in offset control, positive slope, offset and voltage 0.
    /// </summary>
    public class ModulatorSettings
    {
        internal ModulatorSettings()
        {
            ActualControlMode = DesiredControlMode = controlmode.offset;
            ActualSlope = DesiredSlope = slope.positive;
        }

        public controlmode ActualControlMode { get; internal set; }
        public controlmode DesiredControlMode { get; internal set; }
        public slope ActualSlope { get; internal set; }
        /// <summary>
        /// Writing it directly sends nothing; SetDesiredSlope sends it.
        /// </summary>
        public slope DesiredSlope { get; set; }
        public double ActualOffset { get; internal set; }
        public double DesiredOffset { get; internal set; }
        public double ActualVoltage { get; internal set; }
        public double DesiredVoltage { get; internal set; }
    }
}
