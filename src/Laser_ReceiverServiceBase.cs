/*
 * Routes a flat set of value-returning commands to one panel in a shared static registry: the
 * panel named by ActiveController and, for laser calls, the laser numbered ActiveLaser. The
 * selection methods set those two abstract properties, and derived classes store them. Most other
 * methods first check that a controller, and where needed a laser, is chosen, then read or write
 * desired and actual values on it. On a failed check they usually return false, NaN, zero or an
 * "unknown" or Not_Set value instead of throwing. Modulator and driver-amplifier calls go through
 * the Transmitter view and act only on a ucController5110Y panel. Writes raise the static ATE
 * events, and the blocking laser setters also wait on per-laser signals that the status handler
 * releases.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Timers;
using DevComponents.DotNetBar;
using Laser_ReceiverAPI;
using LaserReceiverControlPanel;

namespace LaserReceiverControlPanel
{
    /// <summary>
    /// Derived classes provide storage for ActiveController and ActiveLaser. Every instance shares
    /// the static Controllers registry and the three static events, so a handler attached once
    /// receives changes raised by any instance.
    /// </summary>
    public abstract class Laser_ReceiverServiceBase
    {
        /// <summary>
        /// When true, exception messages from the blocking channel setter and from
        /// TogglePolarization are written to Trace. It starts false.
        /// </summary>
        public bool LogErrors;
        /// <summary>
        /// Keyed by controller name. SetActiveControllerByName accepts only keys present here, and
        /// GetControllers returns these keys. Nothing in this class creates the dictionary, so it
        /// has to be assigned before any method that reads it runs.
        /// </summary>
        public static Dictionary<string, ucController> Controllers;
        /// <summary>
        /// Raised with the active controller, the laser number and a lasercommands value after
        /// channel, power and fine-tune writes. It is static, so subscribers hear from every
        /// instance.
        /// </summary>
        public static event EventHandler<ATEValueChangedEventArgs> ATEValueChangedEvent;
        /// <summary>
        /// Raised with only the active controller name after each driver-amplifier write.
        /// </summary>
        public static event EventHandler<ATEDriverAmpChangedEventArgs> ATEDriverAmpValueChangedEvent;
        /// <summary>
        /// Raised with only the active controller name after modulator bias writes, calibration and
        /// reset.
        /// </summary>
        public static event EventHandler<ATEModulatorChangedEventArgs> ATEModulatorValueChangedEvent;
        /// <summary>
        /// The empty string means no controller is chosen; IsActiveControllerChosen tests for
        /// exactly that value.
        /// </summary>
        public abstract string ActiveController { get; set; }
        /// <summary>
        /// Zero means no laser is chosen. Any other value is used directly as a key into the
        /// controller's Lasers.
        /// </summary>
        public abstract byte ActiveLaser { get; set; }
        /// <summary>
        /// Gates the progress messages written by the channel, power, fine-tune and cavity-lock
        /// setters. It starts true.
        /// </summary>
        public bool LogInformation = true;
        /// <summary>
        /// This is an unchecked cast, so on any other panel type it throws InvalidCastException.
        /// Every caller here tests IsActiveControllerChosen5110Y first.
        /// </summary>
        protected ucController5110Y Transmitter => (ucController5110Y)Controllers[ActiveController];

        /// <summary>
        /// The type test runs only after a name has been chosen, and the Controllers lookup needs
        /// that name to be a key.
        /// </summary>
        public bool IsActiveControllerChosen5110Y()
        {
            if (IsActiveControllerChosen())
                if (Controllers[ActiveController] is ucController5110Y) return true;
            return false;
        }

        /// <summary>
        /// Counts both ucController4000 and ucController42xx panels as receivers. Any other panel
        /// type gives false.
        /// </summary>
        public bool IsActiveControllerChosenReceiver()
        {
            if (IsActiveControllerChosen())
                if (Controllers[ActiveController] is ucController4000 || Controllers[ActiveController] is ucController42xx) return true;
            return false;
        }

        /// <summary>
        /// Writes the usage type to the panel's laserControls entry for the active laser. It
        /// silently does nothing unless both a controller and a laser are chosen.
        /// </summary>
        public void SetLaserUsageType(laserusagetype laserUsageType)
        {
            if (IsActiveControllerChosen() && IsActiveLaserChosen())
                ((ucControllerLaser)Controllers[ActiveController]).laserControls[ActiveLaser].LaserUsageType = laserUsageType;
        }
        
        /// <summary>
        /// Returns an empty dictionary, never null, when no receiver panel is active, so callers
        /// can enumerate the result without a null check.
        /// </summary>
        public Dictionary<string, float> GetPhotoDiodeCurrents()
        { 
            if (IsActiveControllerChosen() && IsActiveControllerChosenReceiver())
                return ((ucControllerLaser)Controllers[ActiveController]).Controller.GetPhotoDiodeCurrent();
            return new Dictionary<string, float>();
        }
        /// <summary>
        /// Every modulator setter follows one pattern: require a 5110Y panel with a
        /// ModulatorBiasControl, write the desired value, raise ATEModulatorValueChangedEvent and
        /// return true. True means only that the request was handed over, not that the hardware
        /// reached the value.
        /// </summary>
        public bool SetDesiredModulatorMode(modulatormode modulatorMode)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorBiasControl == null) return false;
            Transmitter.Controller.ModulatorBiasControl.DesiredMode = modulatorMode;
            SendATEModulatorValueChanged();
            return true;
        }
        /// <summary>
        /// ModulatorToChar turns the modulatorenum into the key that ModulatorBiasControl uses
        /// before the value is passed on.
        /// </summary>
        public bool SetDesiredControlMode(modulatorenum modulator, controlmode controlMode)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorBiasControl == null) return false;
            Transmitter.Controller.ModulatorBiasControl.SetDesiredControlMode(Transmitter.Controller.ModulatorBiasControl.ModulatorToChar(modulator), controlMode);
            SendATEModulatorValueChanged();
            return true;
        }
        public bool SetDesiredOffset(modulatorenum modulator, double offset)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorBiasControl == null) return false;
            Transmitter.Controller.ModulatorBiasControl.SetDesiredOffset(Transmitter.Controller.ModulatorBiasControl.ModulatorToChar(modulator), offset);
            SendATEModulatorValueChanged();
            return true;
        }
        public bool SetDesiredVoltage(modulatorenum modulator, double voltage)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorBiasControl == null) return false;
            Transmitter.Controller.ModulatorBiasControl.SetDesiredVoltage(Transmitter.Controller.ModulatorBiasControl.ModulatorToChar(modulator), voltage);
            SendATEModulatorValueChanged();
            return true;
        }
        public bool SetDesiredSlope(modulatorenum modulator, slope desiredSlope)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorBiasControl == null) return false;
            Transmitter.Controller.ModulatorBiasControl.SetDesiredSlope(Transmitter.Controller.ModulatorBiasControl.ModulatorToChar(modulator), desiredSlope);
            SendATEModulatorValueChanged();
            return true;
        }
        /// <summary>
        /// The getters mirror the setters. When there is no 5110Y panel or no bias control, they
        /// return a sentinel instead of throwing: Not_Set for the enum values and NaN for the
        /// doubles.
        /// </summary>
        public modulatormode GetActualModulatorMode()
        {
            if (!IsActiveControllerChosen5110Y()) return modulatormode.Not_Set;
            if (Transmitter.Controller.ModulatorBiasControl == null) return modulatormode.Not_Set;
            return Transmitter.Controller.ModulatorBiasControl.ActualMode;
        }
        public controlmode GetActualControlMode(modulatorenum modulator)
        {
            if (!IsActiveControllerChosen5110Y()) return controlmode.Not_Set;
            if (Transmitter.Controller.ModulatorBiasControl == null) return controlmode.Not_Set;
            return Transmitter.Controller.ModulatorBiasControl.ModulatorSettings[Transmitter.Controller.ModulatorBiasControl.ModulatorToChar(modulator)].ActualControlMode;
        }
        /// <summary>
        /// Reads the Actual value from ModulatorSettings under the key that ModulatorToChar gives
        /// for the modulator.
        /// </summary>
        public double GetActualOffset(modulatorenum modulator)
        {
            if (!IsActiveControllerChosen5110Y()) return double.NaN;
            if (Transmitter.Controller.ModulatorBiasControl == null) return double.NaN;
            return Transmitter.Controller.ModulatorBiasControl.ModulatorSettings[Transmitter.Controller.ModulatorBiasControl.ModulatorToChar(modulator)].ActualOffset;
        }
        public double GetActualVoltage(modulatorenum modulator)
        {
            if (!IsActiveControllerChosen5110Y()) return double.NaN;
            if (Transmitter.Controller.ModulatorBiasControl == null) return double.NaN;
            return Transmitter.Controller.ModulatorBiasControl.ModulatorSettings[Transmitter.Controller.ModulatorBiasControl.ModulatorToChar(modulator)].ActualVoltage;
        }
        public slope GetActualSlope(modulatorenum modulator)
        {
            if (!IsActiveControllerChosen5110Y()) return slope.Not_Set;
            if (Transmitter.Controller.ModulatorBiasControl == null) return slope.Not_Set;
            return Transmitter.Controller.ModulatorBiasControl.ModulatorSettings[Transmitter.Controller.ModulatorBiasControl.ModulatorToChar(modulator)].ActualSlope;
        }
        /// <summary>
        /// Starts calibration through the bias control and returns true once the request is made.
        /// The return value carries no calibration result; read those back with the getters.
        /// </summary>
        public bool Calibrate()
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorBiasControl == null) return false;
            Transmitter.Controller.ModulatorBiasControl.Calibrate();
            SendATEModulatorValueChanged();
            return true;
        }
        /// <summary>
        /// Packs the twelve values into one CalibrationParameters in the order of the parameter
        /// list: the six Null and Quad values first, then the six Vpi values, each group in
        /// Y-then-X order. The object is assigned as DesiredSetParameters.
        /// </summary>
        public bool SetManualCalibration(float YQNull, float YINull, float YPQuad, float XQNull, float XINull, float XPQuad, float YQVpi, float YIVpi, float YPVpi, float XQVpi, float XIVpi, float XPVpi)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorBiasControl == null) return false;
            Transmitter.Controller.ModulatorBiasControl.DesiredSetParameters = new CalibrationParameters(
                YQNull, YINull, YPQuad, XQNull, XINull, XPQuad,
                YQVpi, YIVpi, YPVpi, XQVpi, XIVpi, XPVpi
                );
            return true;
        }
        /// <summary>
        /// Follows the same guard, call and event pattern as Calibrate.
        /// </summary>
        public bool Reset()
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorBiasControl == null) return false;
            Transmitter.Controller.ModulatorBiasControl.Reset();
            SendATEModulatorValueChanged();
            return true;
        }
        /// <summary>
        /// Takes the absolute value of ActualPDInputPower, divides it by 0.9, applies 10·log10 and
        /// adds the stored adjustment, which is kept in hundredths. Example: an input of 0.9 gives
        /// 10·log10(1) = 0, and a stored adjustment of 150 adds 1.5, so the result is 1.5. An input
        /// of 0 gives log10(0), which is negative infinity.
        /// </summary>
        public double GetOpticalPower()
        {
            if (!IsActiveControllerChosen5110Y()) return double.NaN;
            if (Transmitter.Controller.ModulatorBiasControl == null) return double.NaN;
            var opticalPower = 10 * Math.Log10(Math.Abs(Transmitter.Controller.ModulatorBiasControl.ActualPDInputPower / .9));
            return opticalPower + Transmitter.Controller.ModulatorDriverAmp.ActualRaltaVioPowerAdjustment / 100.0;
        }
        /// <summary>
        /// Converts the stored integer adjustment from hundredths to a double, so 150 becomes 1.5
        /// and -25 becomes -0.25.
        /// </summary>
        public double GetOpticalPowerAdjustment()
        {
            if (!IsActiveControllerChosen5110Y()) return double.NaN;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return double.NaN;
            return Transmitter.Controller.ModulatorDriverAmp.ActualRaltaVioPowerAdjustment / 100.0;
        }
        /// <summary>
        /// Math.Round rounds a midpoint to the even neighbour by default, so 0.125 gives 12.5,
        /// which becomes 12, while 0.135 gives about 13.5 and rounds by its binary value.
        /// </summary>
        public bool SetOpticalPowerAdjustment(double powerAdjustment)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return false;
            // The inverse of the scaling above: 1.5 becomes 150. Rounded to hundredths, so 0.29
            // becomes 29 and 1.257 becomes 126.
            Transmitter.Controller.ModulatorDriverAmp.DesiredRaltaVioPowerAdjustment = (int)Math.Round(powerAdjustment * 100);
            return true;
        }
        /// <summary>
        /// Every driver-amplifier setter follows one pattern: require a 5110Y panel with a
        /// ModulatorDriverAmp, pass the pin selector string and value through, raise
        /// ATEDriverAmpValueChangedEvent and return true.
        /// </summary>
        public bool SetDesiredFactoryDefault(string pinSelect, byte factoryDefault)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return false;
            Transmitter.Controller.ModulatorDriverAmp.SetFactoryDefault(pinSelect, factoryDefault);
            SendATEDriverAmpValueChanged();
            return true;
        }
        public bool SetDesiredMaxPotSetting(string pinSelect, byte maxPotSetting)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return false;
            Transmitter.Controller.ModulatorDriverAmp.SetMaxPotSetting(pinSelect, maxPotSetting);
            SendATEDriverAmpValueChanged();
            return true;
        }
        public bool SetDesiredMinPot(string pinSelect, byte minPotSetting)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return false;
            Transmitter.Controller.ModulatorDriverAmp.SetMinPotSetting(pinSelect, minPotSetting);
            SendATEDriverAmpValueChanged();
            return true;
        }
        public bool SetDesiredMaxVoltage(string pinSelect, float maxVoltageSetting)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return false;
            Transmitter.Controller.ModulatorDriverAmp.SetMaxVoltage(pinSelect, maxVoltageSetting);
            SendATEDriverAmpValueChanged();
            return true;
        }
        public bool SetDesiredMinVoltage(string pinSelect, float minVoltageSetting)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return false;
            Transmitter.Controller.ModulatorDriverAmp.SetMinVoltage(pinSelect, minVoltageSetting);
            SendATEDriverAmpValueChanged();
            return true;
        }
        public bool SetDesiredStep(string pinSelect, byte step)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return false;
            Transmitter.Controller.ModulatorDriverAmp.SetStep(pinSelect, step);
            SendATEDriverAmpValueChanged();
            return true;
        }
        /// <summary>
        /// Unlike the other driver-amplifier setters, this one and SetPowerOffXY take no pin
        /// selector.
        /// </summary>
        public bool SetPowerOnXY()
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return false;
            Transmitter.Controller.ModulatorDriverAmp.SetPowerOnXY();
            SendATEDriverAmpValueChanged();
            return true;
        }
        public bool SetPowerOffXY()
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return false;
            Transmitter.Controller.ModulatorDriverAmp.SetPowerOffXY();
            SendATEDriverAmpValueChanged();
            return true;
        }
        public bool SetDesiredPowerOnDefault(string pinSelect, byte step)
        {
            if (!IsActiveControllerChosen5110Y()) return false;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return false;
            Transmitter.Controller.ModulatorDriverAmp.SetPowerOnDefault(pinSelect, step);
            SendATEDriverAmpValueChanged();
            return true;
        }
        /// <summary>
        /// Reads the Actual value from DriverAmpSettings under pinSelect. The byte getters return 0
        /// when no driver amplifier is present, which looks the same as a real reading of 0.
        /// </summary>
        public byte GetActualFactoryDefault(string pinSelect)
        {
            if (!IsActiveControllerChosen5110Y()) return 0;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return 0;
            return Transmitter.Controller.ModulatorDriverAmp.DriverAmpSettings[pinSelect].ActualFactoryDefault;
        }
        public byte GetActualMaxPotSetting(string pinSelect)
        {
            if (!IsActiveControllerChosen5110Y()) return 0;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return 0;
            return Transmitter.Controller.ModulatorDriverAmp.DriverAmpSettings[pinSelect].ActualMaxPotSetting;
        }
        public byte GetActualMinPot(string pinSelect)
        {
            if (!IsActiveControllerChosen5110Y()) return 0;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return 0;
            return Transmitter.Controller.ModulatorDriverAmp.DriverAmpSettings[pinSelect].ActualMinPotSetting;
        }
        /// <summary>
        /// The float getters return NaN as their sentinel instead of 0, so a missing driver
        /// amplifier can be told apart from a reading.
        /// </summary>
        public float GetActualMaxVoltage(string pinSelect)
        {
            if (!IsActiveControllerChosen5110Y()) return float.NaN;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return float.NaN;
            return Transmitter.Controller.ModulatorDriverAmp.DriverAmpSettings[pinSelect].ActualMaxVoltage;
        }
        public float GetActualMinVoltage(string pinSelect)
        {
            if (!IsActiveControllerChosen5110Y()) return float.NaN;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return float.NaN;
            return Transmitter.Controller.ModulatorDriverAmp.DriverAmpSettings[pinSelect].ActualMinVoltage;
        }
        public byte GetActualStep(string pinSelect)
        {
            if (!IsActiveControllerChosen5110Y()) return 0;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return 0;
            return Transmitter.Controller.ModulatorDriverAmp.DriverAmpSettings[pinSelect].ActualStep;
        }
        public byte GetActualPowerOnDefault(string pinSelect)
        {
            if (!IsActiveControllerChosen5110Y()) return 0;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return 0;
            return Transmitter.Controller.ModulatorDriverAmp.DriverAmpSettings[pinSelect].ActualPowerOnDefault;
        }
        /// <summary>
        /// Reads ActualCurrent for the pin, with the same NaN sentinel as the voltage getters.
        /// </summary>
        public float GetActualCurrent(string pinSelect)
        {
            if (!IsActiveControllerChosen5110Y()) return float.NaN;
            if (Transmitter.Controller.ModulatorDriverAmp == null) return float.NaN;
            return Transmitter.Controller.ModulatorDriverAmp.DriverAmpSettings[pinSelect].ActualCurrent;
        }

        /// <summary>
        /// Copies the registry keys into an array sized from Count, so the caller gets a snapshot
        /// in the dictionary's enumeration order. An empty registry gives an empty array.
        /// </summary>
        public string[] GetControllers()
        {
            var controllers = new string[Controllers.Count];
            int i = 0;

            foreach (string controllerName in Controllers.Keys)
                controllers[i++] = controllerName;

            return controllers;
        }
        /// <summary>
        /// Skips controllers that are not running and returns on the first laser whose usage type
        /// matches, so if two lasers share a type the enumeration order decides. The foreach casts
        /// each value to ucControllerLaser, so every registered panel must be one. Example:
        /// ActualChannel1 191.3, channel 4, spacing 0.05 and fine-tune -25000 give 191.3 + 0.15 -
        /// 0.025 = 191.425. NaN means no running laser has that type.
        /// </summary>
        public double GetCalculatedFrequency(laserusagetype laserUsageType)
        {
            foreach (ucControllerLaser ctrl in Controllers.Values)
                if (ctrl.Controller.Status == ControllerStatus.running)
                    foreach (var laser in ctrl.Controller.Lasers.Values)
                        if (laser.LaserUsageType == laserUsageType)
                            return laser.ActualChannel1 + (((laser.ActualChannel - 1) * laser.ActualGridSpacing) + (laser.ActualFineTuneFrequency / 1e6));
            return double.NaN;
        }
        /// <summary>
        /// Uses the same first-match search as GetCalculatedFrequency but returns PowerReading. NaN
        /// means no running laser matched.
        /// </summary>
        public double GetPowerByLaserUsageType(laserusagetype laserUsageType)
        {
            foreach (ucControllerLaser ctrl in Controllers.Values)
                if (ctrl.Controller.Status == ControllerStatus.running)
                    foreach (var laser in ctrl.Controller.Lasers.Values)
                        if (laser.LaserUsageType == laserUsageType)
                            return laser.PowerReading;
            return double.NaN;
        }
        /// <summary>
        /// Uses the same first-match search. On a match it selects the controller by its
        /// DeviceName, which SetActiveControllerByName accepts only if it is a registry key, then
        /// selects the laser by number and returns true.
        /// </summary>
        public bool SetControllerAndLaserByUsageType(laserusagetype laserUsageType)
        {
            foreach (ucControllerLaser ctrl in Controllers.Values)
                if (ctrl.Controller.Status == ControllerStatus.running)
                    foreach (var laser in ctrl.Controller.Lasers.Values)
                        if (laser.LaserUsageType == laserUsageType)
                        {
                            SetActiveControllerByName(ctrl.Controller.DeviceName);
                            SetActiveLaser(laser.LaserNumber);
                            return true;
                        }
            return false;
        }
        /// <summary>
        /// Reads Channel1Frequency and GridSpacing from GetLaserInformation, so the controller and
        /// laser should be chosen first; otherwise the calculation uses a default-constructed
        /// LaserInfo.
        /// </summary>
        public void SetDesiredFrequency(double desiredFrequency)
        {
            var laserInfo = GetLaserInformation();
            var frequency1 = laserInfo.Channel1Frequency;
            // In the channel calculation below, the step count is rounded to two decimals before
            // 0.5 is added. A floating-point result such as 2.9999999 therefore becomes 3.00, and
            // 3.5 truncates to 3, so no channel is lost to rounding error.
            var gridspacing = laserInfo.GridSpacing;
            // Channels are numbered from 1, so channel 1 sits at Channel1Frequency. The nearest
            // channel is chosen. Example: frequency1 191.3, grid spacing 0.05, desired 191.425
            // gives (0.125 / 0.05) = 2.5, plus 0.5 truncates to 3, so chan = 4.
            var chan = (int)(Math.Round((desiredFrequency - frequency1) / gridspacing, 2) + 0.5) + 1;
            // The fine-tune value is the remainder from the chosen channel, scaled by 1e6 and cast
            // to short. Continuing the example, 191.425 - 3 * 0.05 - 191.3 = -0.025, giving
            // -25000. The remainder stays within half a grid step.
            var ftf = (short)(Math.Round((desiredFrequency - ((chan - 1) * gridspacing) - frequency1) * 1e6));
            // The channel is set and waited on before the fine-tune offset, because the offset is
            // measured from that channel. Both calls block until the controller reports
            // completion or the wait's time limit passes.
            SetDesiredChannel(chan, true);
            SetDesiredFineTuneFrequency(ftf, true);
        }
        /// <summary>
        /// Counts the entries in the active controller's Lasers and returns 0 when no controller is
        /// chosen.
        /// </summary>
        public int AvailableLasers()
        {
            if (IsActiveControllerChosen())
                return ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers.Count();
            return 0;
        }
        /// <summary>
        /// An unknown name leaves ActiveController unchanged and returns false. ActiveLaser is not
        /// touched, so a laser number chosen earlier stays in place.
        /// </summary>
        public bool SetActiveControllerByName(string activeController)
        {
            if (Controllers.ContainsKey(activeController))
            {
                ActiveController = activeController;
                return true;
            }
            return false;

        }
        /// <summary>
        /// Compares the IP strings exactly and takes the first matching panel in enumeration order.
        /// It stores that controller's DeviceName, which the other lookups then use as the key into
        /// Controllers.
        /// </summary>
        public bool SetActiveControllerByIPAddress(string ipAddress)
        {
            foreach (var ctrl in Controllers.Values)
            {
                if (ctrl.Controller.IP == ipAddress)
                {
                    ActiveController = ctrl.Controller.DeviceName;
                    return true;
                }
            }
            return false;

        }
        /// <summary>
        /// On a 5110Y panel the argument is replaced by 2, so any requested number selects laser 2
        /// there. The choice is kept only if the controller's Lasers contains that number;
        /// otherwise ActiveLaser keeps its old value.
        /// </summary>
        public bool SetActiveLaser(byte activeLaser)
        {
            if (IsActiveControllerChosen())
            {
                if (IsActiveControllerChosen5110Y()) activeLaser = 2;
                if (((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers.ContainsKey(activeLaser))
                {
                    ActiveLaser = activeLaser;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Only the empty string counts as no choice.
        /// </summary>
        protected bool IsActiveControllerChosen()
        {
            return (ActiveController != string.Empty);
        }
        /// <summary>
        /// Laser numbers start at 1, and 0 is the value meaning no choice.
        /// </summary>
        protected bool IsActiveLaserChosen()
        {
            return (ActiveLaser != 0);
        }
        /// <summary>
        /// Casts the controller's ControllerStatus to the API's controllerstatus enum by numeric
        /// value. Any exception, or no chosen controller, gives unknown.
        /// </summary>
        public controllerstatus GetControllerStatus()
        {
            try
            {
                if (IsActiveControllerChosen())
                    return (controllerstatus)((ucControllerLaser)Controllers[ActiveController]).Controller.Status;
            }
            catch { return controllerstatus.unknown; }
            return controllerstatus.unknown;
        }
        /// <summary>
        /// Returns true when no controller is chosen because nothing was attempted. Only an
        /// exception from Connect gives false.
        /// </summary>
        public bool Connect()
        {
            try
            {
                if (IsActiveControllerChosen())
                    ((ucControllerLaser)Controllers[ActiveController]).Controller.Connect();
            }
            catch { return false; }
            return true;
        }
        /// <summary>
        /// Polls the status every 100 ms until it reports running or waitTime milliseconds pass.
        /// Example: with waitTime 500 there are about five polls; if the controller is not running
        /// by then, the elapsed time exceeds 500 and false is returned. With no controller chosen
        /// it returns true at once.
        /// </summary>
        public bool ConnectAndWait(int waitTime)
        {
            try
            {
                if (IsActiveControllerChosen())
                {
                    ((ucControllerLaser)Controllers[ActiveController]).Controller.Connect();
                    var watch = new Stopwatch();
                    watch.Restart();
                    while ((GetControllerStatus() != controllerstatus.running) && (watch.ElapsedMilliseconds <= waitTime))
                        Thread.Sleep(100);
                    watch.Stop();
                    if (watch.ElapsedMilliseconds > waitTime) return false;
                }
            }
            catch { return false; }
            return true;
        }
        /// <summary>
        /// Like Connect, this returns true when no controller is chosen; only an exception gives
        /// false.
        /// </summary>
        public bool Disconnect()
        {
            try
            {
                if (IsActiveControllerChosen())
                    ((ucControllerLaser)Controllers[ActiveController]).Controller.Disconnect();
            }
            catch { return false; }
            return true;
        }
        /// <summary>
        /// False covers three cases: no controller chosen, an exception, and an interlock that
        /// reads false.
        /// </summary>
        public bool GetInterlock()
        {
            try
            {
                if (IsActiveControllerChosen())
                    return ((ucControllerLaser)Controllers[ActiveController]).Controller.Interlock;
            }
            catch { return false; }
            return false;
        }
        /// <summary>
        /// The empty string is returned both when no controller is chosen and when reading the IP
        /// throws.
        /// </summary>
        public string GetIP()
        {
            try
            {
                if (IsActiveControllerChosen())
                    return ((ucControllerLaser)Controllers[ActiveController]).Controller.IP;
            }
            catch { return string.Empty; }
            return string.Empty;
        }
        /// <summary>
        /// Uses the same empty-string sentinel as GetIP.
        /// </summary>
        public string GetMACAddress()
        {
            try
            {
                if (IsActiveControllerChosen())
                    return ((ucControllerLaser)Controllers[ActiveController]).Controller.MACAddress;
            }
            catch { return string.Empty; }
            return string.Empty;
        }
        /// <summary>
        /// Unknown is returned both when no controller is chosen and when the read throws.
        /// </summary>
        public controllertype GetModel()
        {
            try
            {
                if (IsActiveControllerChosen())
                    return ((ucControllerLaser)Controllers[ActiveController]).Controller.ControllerType;
            }
            catch { return controllertype.Unknown; }
            return controllertype.Unknown;
        }
        /// <summary>
        /// Casts the Controller directly to LaserController4000, with no try block, so any other
        /// controller type makes the cast throw InvalidCastException to the caller.
        /// </summary>
        public float GetPhotoCurrent()
        {
            if (IsActiveControllerChosen())
            {
                return ((LaserController4000)Controllers[ActiveController].Controller).PhotoCurrent;
            }
            return 0f;
        }
        /// <summary>
        /// Uses the same direct LaserController4000 cast as GetPhotoCurrent. True means the call
        /// was made.
        /// </summary>
        public bool SetReceiverOn()
        {
            if (IsActiveControllerChosen())
            {
                ((LaserController4000)Controllers[ActiveController].Controller).SetReceiverOn();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Mirrors SetReceiverOn.
        /// </summary>
        public bool SetReceiverOff()
        {
            if (IsActiveControllerChosen())
            {
                ((LaserController4000)Controllers[ActiveController].Controller).SetReceiverOff();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Emission is requested only while the controller reports Interlock true; otherwise it
        /// returns false and nothing changes. The interlock is read through the base panel and the
        /// write goes through ucControllerLaser.
        /// </summary>
        public bool SetDesiredEmittingOn()
        {
            if (IsActiveControllerChosen())
                if (Controllers[ActiveController].Controller.Interlock)
                {
                    ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].DesiredEmitting = true;
                    return true;
                }
            return false;
        }
        /// <summary>
        /// Turning emission off does not check the interlock.
        /// </summary>
        public bool SetDesiredEmittingOff()
        {
            if (IsActiveControllerChosen())
            {
                ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].DesiredEmitting = false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns false both when no controller is chosen and when the laser is not emitting.
        /// </summary>
        public bool GetActualEmitting()
        {
            if (IsActiveControllerChosen())
                return ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].ActualEmitting;
            return false;
        }
        /// <summary>
        /// Refused while the laser reports ActualEmitting, so emission has to be turned off first.
        /// True only when the value was written.
        /// </summary>
        public bool SetDesiredChannel1(double desiredChannel1)
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen() && !((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].ActualEmitting)
                    ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].DesiredChannel1 = desiredChannel1;
                else return false;
            }
            catch { return false; }

            return true;
        }
        /// <summary>
        /// Uses the same rule as SetDesiredChannel1: the write is refused while the laser is
        /// emitting.
        /// </summary>
        public bool SetDesiredGridSpacing(double desiredGridSpacing)
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen() && !((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].ActualEmitting)
                {
                    ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].DesiredGridSpacing = desiredGridSpacing;
                    return true;
                }
            }
            catch { return false; }
            return false;
        }
        /// <summary>
        /// Returns true at once if the laser already reports the desired channel, without writing
        /// anything or raising the ATE event.
        /// </summary>
        public bool SetDesiredChannel(int desiredChannel, bool waitUntilFinished)
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                {
                    if (((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].ActualChannel == desiredChannel)
                    { return true; }
                    Trace.WriteLineIf(LogInformation, string.Format("Setting Channel - ActiveController {0} LaserNum {1} Channel {2} Wait {3}", ActiveController, ActiveLaser, desiredChannel, waitUntilFinished));
                    // Blocking path. It hooks the status event, clears WaitForNoop, sets the
                    // channel, then waits first for WaitForNoop and afterwards for a fresh status
                    // report. StatusReceived is reset only after the NOOP completes, so only a
                    // status sent after the change releases the wait. Each wait gives up, and the
                    // call fails, after ucControllerLaser.WaitTimeout.
                    if (waitUntilFinished)
                        try
                        {
                            ((ucControllerLaser)Controllers[ActiveController]).Controller.StatusChangedEvent += LaserController_StatusChangedEvent;
                            ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].WaitForNoop.Reset();
                            ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].DesiredChannel = desiredChannel;
                            // Event handlers run on this thread before the wait begins. The
                            // command passed for a channel change is NOOP.
                            SendATEValueChangedEvent(lasercommands.NOOP);
                            // WaitOne returns false on timeout, and the method then returns false.
                            // The finally block still unhooks the status handler.
                            if (!((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].WaitForNoop.WaitOne(ucControllerLaser.WaitTimeout))
                                return false;
                            ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].StatusReceived.Reset();
                            if (!((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].StatusReceived.WaitOne(ucControllerLaser.WaitTimeout))
                                return false;
                        }
                        catch (Exception e)
                        {
                            // The exception message is written only when LogErrors is on, and the
                            // call then reports failure.
                            Trace.WriteLineIf(LogErrors, e.Message);
                            return false;
                        }
                        finally
                        {
                            ((ucControllerLaser)Controllers[ActiveController]).Controller.StatusChangedEvent -= LaserController_StatusChangedEvent;
                        }
                    else
                    {
                        ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].WaitForNoop.Set();
                        ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].DesiredChannel = desiredChannel;
                        // In the non-blocking branch WaitForNoop is set before the write, not
                        // reset, and the method returns without waiting for either signal.
                        SendATEValueChangedEvent(lasercommands.NOOP);
                    }
                    // Reached from both branches. In the blocking branch it is reached only after
                    // both signals arrive within their limits.
                    Trace.WriteLineIf(LogInformation, string.Format("Channel Set - LaserNum {0}", ActiveLaser));
                    return true;
                }
            }
            catch { return false; }
            return false;
        }

        /// <summary>
        /// Sets the StatusReceived signal of the laser named in the event, which releases the
        /// second wait in the blocking setters. Those setters attach this handler only for the
        /// duration of their wait.
        /// </summary>
        public void LaserController_StatusChangedEvent(object sender, LaserStatusEventArgs e)
        {
            e.Laser.StatusReceived.Set();
        }

        /// <summary>
        /// Compares ActualPower with the request by exact double equality, so it returns early only
        /// on an identical value.
        /// </summary>
        public bool SetDesiredPower(double desiredPower, bool waitUntilFinished)
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                {
                    if (((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].ActualPower == desiredPower)
                    { return true; }
                    Trace.WriteLineIf(LogInformation, string.Format("Setting Power - LaserNum {0} Power {1} Wait {2}", ActiveLaser, desiredPower, waitUntilFinished));
                    // This follows the same hook, NOOP and status wait sequence as
                    // SetDesiredChannel, but with no inner catch: the outer catch returns false.
                    if (waitUntilFinished)
                    {
                        ((ucControllerLaser)Controllers[ActiveController]).Controller.StatusChangedEvent += LaserController_StatusChangedEvent;
                        try
                        {
                            ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].WaitForNoop.Reset();
                            ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].DesiredPower = desiredPower;
                            // Raises the ATE event with PowerSet rather than NOOP.
                            SendATEValueChangedEvent(lasercommands.PowerSet);
                            if (!((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].WaitForNoop.WaitOne(ucControllerLaser.WaitTimeout))
                                return false;
                            ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].StatusReceived.Reset();
                            if (!((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].StatusReceived.WaitOne(ucControllerLaser.WaitTimeout))
                                return false;
                        }
                        finally
                        {
                            ((ucControllerLaser)Controllers[ActiveController]).Controller.StatusChangedEvent -= LaserController_StatusChangedEvent;
                        }
                    }
                    else
                    {
                        ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].WaitForNoop.Set();
                        ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].DesiredPower = desiredPower;
                        SendATEValueChangedEvent(lasercommands.PowerSet);
                    }
                    Trace.WriteLineIf(LogInformation, string.Format("Power Set - LaserNum {0}", ActiveLaser));
                    return true;
                }
            }
            catch { return false; }
            return false;
        }
        /// <summary>
        /// Writes the value directly: no early return, no wait and no ATE event.
        /// </summary>
        public bool SetDesiredWaveLength(double desiredWaveLength)
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                {
                    ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].DesiredWaveLength = desiredWaveLength;
                    return true;
                }
            }
            catch { return false; }
            return false;
        }
        /// <summary>
        /// The value is a short in the units of ActualFineTuneFrequency. SetDesiredFrequency passes
        /// its offset in millionths of the frequency unit. An equal current value returns true
        /// without writing.
        /// </summary>
        public bool SetDesiredFineTuneFrequency(short desiredFineTuneFrequency, bool waitUntilFinished)
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                {
                    if (((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].ActualFineTuneFrequency == desiredFineTuneFrequency)
                    { return true; }
                    Trace.WriteLineIf(LogInformation, string.Format("Setting FTF - LaserNum {0} Fine tune Frequency {1} Wait {2}", ActiveLaser, desiredFineTuneFrequency, waitUntilFinished));
                    // This uses the same blocking sequence as SetDesiredPower, with the same
                    // time limit on each wait.
                    if (waitUntilFinished)
                    {
                        ((ucControllerLaser)Controllers[ActiveController]).Controller.StatusChangedEvent += LaserController_StatusChangedEvent;
                        try
                        {
                            ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].WaitForNoop.Reset();
                            ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].DesiredFineTuneFrequency = desiredFineTuneFrequency;
                            // Raises the ATE event with DesiredFineTuneFrequencySet.
                            SendATEValueChangedEvent(lasercommands.DesiredFineTuneFrequencySet);
                            if (!((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].WaitForNoop.WaitOne(ucControllerLaser.WaitTimeout))
                                return false;
                            ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].StatusReceived.Reset();
                            if (!((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].StatusReceived.WaitOne(ucControllerLaser.WaitTimeout))
                                return false;
                        }
                        finally
                        {
                            ((ucControllerLaser)Controllers[ActiveController]).Controller.StatusChangedEvent -= LaserController_StatusChangedEvent;
                        }
                    }
                    else
                    {
                        ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].WaitForNoop.Set();
                        ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].DesiredFineTuneFrequency = desiredFineTuneFrequency;
                        SendATEValueChangedEvent(lasercommands.DesiredFineTuneFrequencySet);
                    }
                    Trace.WriteLineIf(LogInformation, string.Format("FTF Set - LaserNum {0}", ActiveLaser));
                    return true;
                }
            }
            catch { return false; }
            return false;
        }

        /// <summary>
        /// Writes on every call, with no early return for an equal value and no ATE event.
        /// </summary>
        public bool SetDesiredCavityLock(bool desiredCavityLock)
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                {
                    Trace.WriteLineIf(LogInformation, string.Format("Setting Cavity Lock - ActiveController {0} LaserNum {1}", ActiveController, ActiveLaser));
                    ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].DesiredCavityLock = desiredCavityLock;
                    return true;
                }
            }
            catch { return false; }
            return false;
        }
        /// <summary>
        /// The sentinels differ between getters: MaxValue here and for grid spacing and last
        /// frequency, MinValue for first frequency, 0 for channel, NaN for power and Int16.MaxValue
        /// for fine-tune. Compare each result against its own sentinel.
        /// </summary>
        public double GetActualChannel1()
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                    return ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].ActualChannel1;
            }
            catch
            { }
            return double.MaxValue;
        }
        /// <summary>
        /// A result of 0 means no choice was made or the read failed, because chosen channels start
        /// at 1.
        /// </summary>
        public int GetActualChannel()
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                    return ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].ActualChannel;
            }
            catch
            { }
            return 0;
        }
        /// <summary>
        /// Returns PowerReading, not the ActualPower that SetDesiredPower compares against.
        /// </summary>
        public double GetActualPower()
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                    return ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].PowerReading;
            }
            catch
            { }
            return double.NaN;
        }
        public double GetActualGridSpacing()
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                    return ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].ActualGridSpacing;
            }
            catch
            { }
            return double.MaxValue;
        }
        /// <summary>
        /// Int16.MaxValue is the failure value, so a real reading of 32767 cannot be told apart
        /// from it.
        /// </summary>
        public Int16 GetActualFineTuneFrequency()
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                    return ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].ActualFineTuneFrequency;
            }
            catch
            { }
            return Int16.MaxValue;
        }
        /// <summary>
        /// False covers no choice, an exception, and a lock that reads false.
        /// </summary>
        public bool GetActualCavityLock()
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                    return ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].ActualCavityLock;
            }
            catch { return false; }
            return false;
        }

        /// <summary>
        /// Failure returns MinValue here but MaxValue from GetLastFrequency.
        /// </summary>
        public double GetFirstFrequency()
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                    return ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].FirstFrequency;
            }
            catch
            { }
            return double.MinValue;
        }
        public double GetLastFrequency()
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                    return ((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser].LastFrequency;
            }
            catch
            { }
            return double.MaxValue;
        }

        /// <summary>
        /// The cast to LaserController2210 is inside the try, so a different controller type is
        /// caught and logged with the same timeout message as any other exception. The one-second
        /// pause follows only a successful call.
        /// </summary>
        public void InitializePolarization()
        {
            if (IsActiveControllerChosen())
            {
                try
                {
                    ((LaserController2210)Controllers[ActiveController].Controller).InitPolarization();
                    Thread.Sleep(1000);
                }
                catch
                { Trace.WriteLine(string.Format("Initialize Polarization - Timeout")); }
            }
        }
        /// <summary>
        /// Unlike the other polarization commands, this one logs a failure only when LogErrors is
        /// on.
        /// </summary>
        public void TogglePolarization()
        {
            if (IsActiveControllerChosen())
            {
                try
                {
                    ((LaserController2210)Controllers[ActiveController].Controller).TogglePolarization();
                    Thread.Sleep(1000);
                }
                catch { Trace.WriteLineIf(LogErrors, string.Format("Toggle Polarization - Timeout")); }
            }
        }

        /// <summary>
        /// Follows the same pattern as InitializePolarization: cast, call, one-second pause, and an
        /// unconditional log on failure.
        /// </summary>
        public void SetPolarizationIn()
        {
            if (IsActiveControllerChosen())
            {
                try
                {
                    ((LaserController2210)Controllers[ActiveController].Controller).PolarizationBothIn();
                    Thread.Sleep(1000);
                }
                catch
                { Trace.WriteLine(string.Format("Polarization In - Timeout")); }
            }
        }
        /// <summary>
        /// Mirrors SetPolarizationIn with the outward command.
        /// </summary>
        public void SetPolarizationOut()
        {
            if (IsActiveControllerChosen())
            {
                try
                {
                    ((LaserController2210)Controllers[ActiveController].Controller).PolarizationBothOut();
                    Thread.Sleep(1000);
                }
                catch
                { Trace.WriteLine(string.Format("Polarization Out - Timeout")); }
            }
        }
        /// <summary>
        /// There is no try block here, so the cast to LaserController2210 throws for any other
        /// controller type.
        /// </summary>
        public polarization GetPolarization()
        {
            if (IsActiveControllerChosen())
                return ((LaserController2210)Controllers[ActiveController].Controller).Polarization;
            return polarization.Unknown;
        }

        /// <summary>
        /// Copies the active laser into a new LaserInfo. A missing choice or any exception gives a
        /// default-constructed LaserInfo instead, and SetDesiredFrequency then calculates from its
        /// values.
        /// </summary>
        public LaserInfo GetLaserInformation()
        {
            try
            {
                if (IsActiveControllerChosen() && IsActiveLaserChosen())
                    return new LaserInfo(((ucControllerLaser)Controllers[ActiveController]).Controller.Lasers[ActiveLaser]);
            }
            catch
            { }
            return new LaserInfo();
        }

        /// <summary>
        /// Copies the event to a local before the null test, so the delegate cannot become null
        /// between the check and the call. Exceptions from subscribers are swallowed, so a throwing
        /// handler never fails the setter that raised it, although it does stop later subscribers
        /// in the list from running.
        /// </summary>
        protected void SendATEValueChangedEvent(lasercommands command)
        {
            try
            {
                var handler = ATEValueChangedEvent;
                if (handler != null)
                    handler(this, new ATEValueChangedEventArgs(ActiveController, ActiveLaser, command));
            }
            catch { }
        }

        /// <summary>
        /// Uses the same copy, test and swallow pattern, carrying only the controller name.
        /// </summary>
        protected void SendATEDriverAmpValueChanged()
        {
            try
            {
                var handler = ATEDriverAmpValueChangedEvent;
                if (handler != null)
                    handler(this, new ATEDriverAmpChangedEventArgs(ActiveController));
            }
            catch { }
        }

        /// <summary>
        /// Uses the same pattern for modulator changes, also carrying only the controller name.
        /// </summary>
        protected void SendATEModulatorValueChanged()
        {
            try
            {
                var handler = ATEModulatorValueChangedEvent;
                if (handler != null)
                    handler(this, new ATEModulatorChangedEventArgs(ActiveController));
            }
            catch { }
        }
    }
}
