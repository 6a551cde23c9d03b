// Stand-in for the Laser_ReceiverAPI controller library: the controller models. The 4000 and
// 42xx receivers read their photocurrent from the emitting lasers, the 2210 keeps the state of
// its two polarizers, the 5110 reads back its DACs in the status cycle, and the 5110Y carries a
// modulator bias control and a modulator driver amp that the status cycle updates.
using System;

namespace Laser_ReceiverAPI
{
    public class LaserController2012 : LaserControllerBase
    {
        public LaserController2012(string deviceName, controllertype controllerType, string macAddress, string ipAddress, byte numberOfLasers, string ftpIPAddress, bool advancedView)
            : base(deviceName, controllerType, macAddress, ipAddress, numberOfLasers, ftpIPAddress, advancedView, null, 0.0, 0.0, 0.0, 0.0)
        {
        }
    }

    /// <summary>
    /// Two polarizers, each in or out of the beam. Their state is unknown until InitPolarization
    /// puts the first in and the second out; TogglePolarization flips both.
    /// </summary>
    public class LaserController2210 : LaserControllerBase
    {
        /// <summary>
        /// The caller's array, kept by reference: the fibre connector of each polarizer.
        /// </summary>
        protected polarizerconfiguration[] polarizerConfiguration;
        private bool polarizationKnown;
        private bool firstIn;
        private bool secondIn;

        public LaserController2210(string deviceName, controllertype controllerType, string macAddress, string ipAddress, int numberOfLasers, string ftpIPAddress, polarizerconfiguration[] polarizerConfiguration, bool advancedView)
            : base(deviceName, controllerType, macAddress, ipAddress, numberOfLasers, ftpIPAddress, advancedView, null, 0.0, 0.0, 0.0, 0.0)
        {
            this.polarizerConfiguration = polarizerConfiguration;
        }

        public polarization Polarization
        {
            get
            {
                if (!polarizationKnown)
                {
                    return polarization.Unknown;
                }
                if (firstIn && secondIn)
                {
                    return polarization.BothIn;
                }
                if (!firstIn && !secondIn)
                {
                    return polarization.BothOut;
                }
                return firstIn ? polarization.FirstIn : polarization.SecondIn;
            }
        }

        public void InitPolarization()
        {
            SetPolarizers(true, false);
        }

        public void TogglePolarization()
        {
            if (!polarizationKnown)
            {
                RaiseStatus(ControllerStatus2210.polarizationchangefailed, "The polarization has not been initialized.", null);
                return;
            }
            SetPolarizers(!firstIn, !secondIn);
        }

        public void PolarizationBothIn()
        {
            SetPolarizers(true, true);
        }

        public void PolarizationBothOut()
        {
            SetPolarizers(false, false);
        }

        private void SetPolarizers(bool first, bool second)
        {
            if (Status != ControllerStatus.running)
            {
                RaiseStatus(ControllerStatus2210.polarizationchangefailed, string.Format("{0} is not running.", deviceName), null);
                return;
            }
            firstIn = first;
            secondIn = second;
            polarizationKnown = true;
        }
    }

    /// <summary>
    /// A receiver: PhotoCurrent in mA is the sum of the photodiode currents. With
    /// AutoAdjustReferencePower, a photocurrent outside the minimum and maximum sets the first
    /// emitting reference laser to the power that brings it to the middle of that range, within
    /// the laser's power limits; the next cycle applies it.
    /// </summary>
    public class LaserController4000 : LaserControllerBase
    {
        public LaserController4000(string deviceName, controllertype controllerType, string macAddress, string ipAddress, byte numberOfLasers, string ftpIPAddress, bool advancedView, double minimumPhotoCurrent, double maximumPhotoCurrent, double criticalPhotoCurrent, double responsivity)
            : base(deviceName, controllerType, macAddress, ipAddress, numberOfLasers, ftpIPAddress, advancedView, null, minimumPhotoCurrent, maximumPhotoCurrent, criticalPhotoCurrent, responsivity)
        {
        }

        private float reportedPhotoCurrent;

        public float PhotoCurrent
        {
            get
            {
                float total = 0f;
                foreach (float current in GetPhotoDiodeCurrent().Values)
                {
                    total += current;
                }
                return total;
            }
        }

        /// <summary>
        /// A changed photocurrent is reported with a running status, which carries the reading.
        /// </summary>
        protected override void RunCycle()
        {
            base.RunCycle();
            float photoCurrent = PhotoCurrent;
            if (AutoAdjustReferencePower && receiverOn)
            {
                AdjustReferencePower(photoCurrent);
            }
            if (photoCurrent != reportedPhotoCurrent)
            {
                reportedPhotoCurrent = photoCurrent;
                RaiseStatus(ControllerStatus.running, "Running", null);
            }
        }

        private void AdjustReferencePower(float photoCurrent)
        {
            if (photoCurrent >= minimumPhotoCurrent && photoCurrent <= maximumPhotoCurrent)
            {
                return;
            }
            foreach (LaserBase laser in lasers.Values)
            {
                if (laser.LaserUsageType == laserusagetype.Reference && laser.ActualEmitting)
                {
                    double otherCurrent = photoCurrent - laser.MW * responsivity;
                    double milliwatts = ((minimumPhotoCurrent + maximumPhotoCurrent) / 2 - otherCurrent) / responsivity;
                    double power = milliwatts > 0 ? Math.Round(10 * Math.Log10(milliwatts), 1) : laser.MinimumPower;
                    power = Math.Max(laser.MinimumPower, Math.Min(laser.MaximumPower, power));
                    if (power != laser.DesiredPower)
                    {
                        laser.DesiredPower = power;
                    }
                    return;
                }
            }
        }
    }

    /// <summary>
    /// The same receiver as the 4000, so the service's receiver calls work on it too.
    /// </summary>
    public class LaserController42xx : LaserController4000
    {
        public LaserController42xx(string deviceName, controllertype controllerType, string macAddress, string ipAddress, int numberOfLasers, string ftpIPAddress, bool advancedView, double minimumPhotoCurrent, double maximumPhotoCurrent, double criticalPhotoCurrent, double responsivity)
            : base(deviceName, controllerType, macAddress, ipAddress, (byte)numberOfLasers, ftpIPAddress, advancedView, minimumPhotoCurrent, maximumPhotoCurrent, criticalPhotoCurrent, responsivity)
        {
        }
    }

    /// <summary>
    /// A transmitter with three 12-bit DACs. Each status cycle writes the queued DAC values and
    /// reports the value read back, or int.MinValue for a value the DAC cannot take.
    /// </summary>
    public class LaserController5110 : LaserControllerBase
    {
        private const int MaximumDACValue = 4095;
        private readonly int[] desiredDAC = new int[3];
        private readonly int[] actualDAC = new int[3];
        private readonly bool[] dacQueued = new bool[3];

        public event EventHandler<DACStatusEventArgs> DACStatusChangedEvent;

        public LaserController5110(string deviceName, controllertype controllerType, string macAddress, string ipAddress, byte numberOfLasers, string ftpIPAddress, bool advancedView)
            : base(deviceName, controllerType, macAddress, ipAddress, numberOfLasers, ftpIPAddress, advancedView, null, 0.0, 0.0, 0.0, 0.0)
        {
        }

        public void SetDesiredDAC(byte dacNum, int value)
        {
            lock (dacQueued)
            {
                desiredDAC[dacNum] = value;
                dacQueued[dacNum] = true;
            }
        }

        protected override void RunCycle()
        {
            base.RunCycle();
            for (byte dacNum = 0; dacNum < dacQueued.Length; dacNum++)
            {
                int readback;
                lock (dacQueued)
                {
                    if (!dacQueued[dacNum])
                    {
                        continue;
                    }
                    dacQueued[dacNum] = false;
                    if (desiredDAC[dacNum] >= 0 && desiredDAC[dacNum] <= MaximumDACValue)
                    {
                        actualDAC[dacNum] = desiredDAC[dacNum];
                        readback = actualDAC[dacNum];
                    }
                    else
                    {
                        readback = int.MinValue;
                    }
                }
                EventHandler<DACStatusEventArgs> handler = DACStatusChangedEvent;
                if (handler != null)
                {
                    handler(this, new DACStatusEventArgs(dacNum, readback));
                }
            }
        }
    }

    /// <summary>
    /// A transmitter with one laser (number 2), a modulator bias control and a modulator driver
    /// amp. The optical power offset, in dB, lies between the laser output and the modulator's
    /// photodiode input.
    /// </summary>
    public class LaserController5110Y : LaserControllerBase
    {
        private readonly YYBiasControl modulatorBiasControl;
        private readonly ModulatorDriverAmp modulatorDriverAmp;
        private readonly double opticalPowerOffset;

        public event EventHandler<ModulatorStatusEventArgs> ModulatorStatusChangedEvent;
        public event EventHandler<ModulatorDriverAmpStatusEventArgs> ModulatorDriverAmpStatusChangedEvent;

        public LaserController5110Y(string deviceName, controllertype controllerType, string macAddress, string ipAddress, byte numberOfLasers, string ftpIPAddress, bool advancedView, double opticalPowerOffset, CalibrationParameters calibrationParameters)
            : base(deviceName, controllerType, macAddress, ipAddress, 0, ftpIPAddress, advancedView, calibrationParameters, 0.0, 0.0, 0.0, 0.0)
        {
            AddLaser(2);
            this.opticalPowerOffset = opticalPowerOffset;
            modulatorBiasControl = new YYBiasControl(this, calibrationParameters ?? new CalibrationParameters());
            modulatorDriverAmp = new ModulatorDriverAmp();
        }

        /// <summary>
        /// No optical power offset and uncalibrated modulator parameters.
        /// </summary>
        public LaserController5110Y(string deviceName, controllertype controllerType, string macAddress, string ipAddress, byte numberOfLasers, string ftpIPAddress, bool advancedView)
            : this(deviceName, controllerType, macAddress, ipAddress, numberOfLasers, ftpIPAddress, advancedView, 0.0, null)
        {
        }

        public YYBiasControl ModulatorBiasControl
        {
            get { return modulatorBiasControl; }
        }

        public ModulatorDriverAmp ModulatorDriverAmp
        {
            get { return modulatorDriverAmp; }
        }

        /// <summary>
        /// False while modulator settings are still queued for the device.
        /// </summary>
        public bool IsChangedValueQueueEmpty()
        {
            return modulatorBiasControl.IsQueueEmpty();
        }

        /// <summary>
        /// Light reaching the modulator's photodiode, in mW.
        /// </summary>
        internal double ModulatorInputPower
        {
            get { return lasers[2].MW * Math.Pow(10, opticalPowerOffset / 10); }
        }

        protected override void RunCycle()
        {
            base.RunCycle();
            modulatorBiasControl.ApplyQueuedChanges();
            EventHandler<ModulatorStatusEventArgs> modulatorHandler = ModulatorStatusChangedEvent;
            if (modulatorHandler != null)
            {
                modulatorHandler(this, new ModulatorStatusEventArgs());
            }
            modulatorDriverAmp.ApplyQueuedChanges();
            EventHandler<ModulatorDriverAmpStatusEventArgs> driverAmpHandler = ModulatorDriverAmpStatusChangedEvent;
            if (driverAmpHandler != null)
            {
                driverAmpHandler(this, new ModulatorDriverAmpStatusEventArgs());
            }
        }
    }
}
