// Stand-in for the Laser_ReceiverAPI controller library: the tunable lasers of a controller.
// Writing a Desired* value queues a command; the controller's status cycle applies the queued
// commands to the Actual* values, rejecting out-of-range ones with the matching SetFailed* flag.
// Every stand-in laser is the same part: 191.5 to 196.25 THz, 7 to 13.5 dBm, fine tune of
// +-6000 MHz, starting at channel 1 of a 50 GHz grid at 10 dBm, emission off.
using System;
using System.Threading;

namespace Laser_ReceiverAPI
{
    public class LaserBase
    {
        /// <summary>
        /// Speed of light in km/s: divided by a frequency in THz it gives the wavelength in nm.
        /// </summary>
        private const double CSpeed = 299792.458;

        protected readonly LaserControllerBase controller;
        protected readonly object commandLock = new object();
        protected bool commandQueued;
        private laserusagetype laserUsageType = laserusagetype.Signal;

        private bool desiredEmitting;
        private int desiredChannel;
        private double desiredChannel1;
        private double desiredGridSpacing;
        private double desiredPower;
        private short desiredFineTuneFrequency;
        private double desiredWaveLength;
        private bool desiredCavityLock;
        private bool desiredPowerOn;
        private double[] savedState;

        public LaserBase(LaserControllerBase controller, byte laserNumber)
        {
            this.controller = controller;
            LaserNumber = laserNumber;

            Type = "ITLA";
            Manufacturer = "Stand-in";
            ManufactureDate = string.Empty;
            Model = GetType().Name;
            Serial = string.Format("{0}-{1}", controller.MACAddress, laserNumber);
            FirmwareInfo = "Stand-in 1.0";
            IsPresent = true;
            IsSupported = true;

            FirstFrequency = 191.5;
            LastFrequency = 196.25;
            MinimumPower = 7.0;
            MaximumPower = 13.5;
            MaximumFineTune = 6000;
            DefaultPower = 10.0;
            DefaultChannel = 1;

            ActualChannel1 = desiredChannel1 = FirstFrequency;
            ActualGridSpacing = desiredGridSpacing = 0.05;
            ActualChannel = desiredChannel = DefaultChannel;
            ActualPower = desiredPower = DefaultPower;
            ActualPowerOn = desiredPowerOn = true;

            WaitForNoop = new ManualResetEvent(true);
            StatusReceived = new ManualResetEvent(false);
        }

        #region Identity and limits

        public byte LaserNumber { get; private set; }
        public string Type { get; private set; }
        public string Manufacturer { get; private set; }
        public string ManufactureDate { get; private set; }
        public string Model { get; private set; }
        public string Serial { get; private set; }
        public string FirmwareInfo { get; private set; }
        public bool IsPresent { get; private set; }
        public bool IsSupported { get; private set; }
        /// <summary>
        /// Tuning range in THz.
        /// </summary>
        public double FirstFrequency { get; private set; }
        public double LastFrequency { get; private set; }
        /// <summary>
        /// Power range in dBm.
        /// </summary>
        public double MinimumPower { get; private set; }
        public double MaximumPower { get; private set; }
        /// <summary>
        /// Largest fine tune either way, in MHz.
        /// </summary>
        public int MaximumFineTune { get; private set; }
        public double DefaultPower { get; private set; }
        public int DefaultChannel { get; private set; }

        #endregion

        #region Actual values and readings

        public bool ActualEmitting { get; private set; }
        public int ActualChannel { get; private set; }
        public double ActualChannel1 { get; private set; }
        public double ActualGridSpacing { get; private set; }
        public double ActualPower { get; private set; }
        public short ActualFineTuneFrequency { get; private set; }
        public bool ActualCavityLock { get; private set; }
        public bool ActualPowerOn { get; private set; }

        /// <summary>
        /// In THz: channel 1, plus the channels above it on the grid, plus the fine tune in MHz.
        /// </summary>
        public double ActualFrequency
        {
            get { return ActualChannel1 + (((ActualChannel - 1) * ActualGridSpacing) + (ActualFineTuneFrequency / 1e6)); }
        }

        /// <summary>
        /// Output power in mW: the applied power while emitting, 0 otherwise.
        /// </summary>
        public double MW
        {
            get { return ActualEmitting ? Math.Pow(10, ActualPower / 10) : 0.0; }
        }

        /// <summary>
        /// Output power in dBm (negative infinity while dark).
        /// </summary>
        public double PowerReading
        {
            get { return 10 * Math.Log10(MW); }
        }

        public bool SetFailedChannel { get; private set; }
        public bool SetFailedChannel1 { get; private set; }
        public bool SetFailedGridSpacing { get; private set; }
        public bool SetFailedPower { get; private set; }
        public bool SetFailedFineTuneFrequency { get; private set; }
        public bool SetFailedCavityLock { get; private set; }

        #endregion

        #region Desired values

        public bool DesiredEmitting
        {
            get { return desiredEmitting; }
            set { lock (commandLock) { desiredEmitting = value; commandQueued = true; } }
        }

        public int DesiredChannel
        {
            get { return desiredChannel; }
            set { lock (commandLock) { desiredChannel = value; commandQueued = true; } }
        }

        public double DesiredChannel1
        {
            get { return desiredChannel1; }
            set { lock (commandLock) { desiredChannel1 = value; commandQueued = true; } }
        }

        public double DesiredGridSpacing
        {
            get { return desiredGridSpacing; }
            set { lock (commandLock) { desiredGridSpacing = value; commandQueued = true; } }
        }

        public double DesiredPower
        {
            get { return desiredPower; }
            set { lock (commandLock) { desiredPower = value; commandQueued = true; } }
        }

        public short DesiredFineTuneFrequency
        {
            get { return desiredFineTuneFrequency; }
            set { lock (commandLock) { desiredFineTuneFrequency = value; commandQueued = true; } }
        }

        public bool DesiredCavityLock
        {
            get { return desiredCavityLock; }
            set { lock (commandLock) { desiredCavityLock = value; commandQueued = true; } }
        }

        public bool DesiredPowerOn
        {
            get { return desiredPowerOn; }
            set { lock (commandLock) { desiredPowerOn = value; commandQueued = true; } }
        }

        /// <summary>
        /// In nm: tunes to the nearest channel of the laser's grid and takes the rest up with the
        /// fine tune.
        /// </summary>
        public double DesiredWaveLength
        {
            get { return desiredWaveLength; }
            set
            {
                lock (commandLock)
                {
                    desiredWaveLength = value;
                    double frequency = CSpeed / value;
                    desiredChannel = (int)Math.Round((frequency - ActualChannel1) / ActualGridSpacing) + 1;
                    desiredFineTuneFrequency = (short)Math.Round((frequency - ActualChannel1 - (desiredChannel - 1) * ActualGridSpacing) * 1e6);
                    commandQueued = true;
                }
            }
        }

        #endregion

        #region Configuration and handshake

        /// <summary>
        /// Kept by the controller, not sent to the laser; a change is reported through the
        /// controller's LaserUsageTypeChangedEvent.
        /// </summary>
        public laserusagetype LaserUsageType
        {
            get { return laserUsageType; }
            set
            {
                if (laserUsageType != value)
                {
                    laserUsageType = value;
                    controller.OnLaserUsageTypeChanged(this);
                }
            }
        }

        /// <summary>
        /// Set by the controller once a queued command has been processed.
        /// </summary>
        public ManualResetEvent WaitForNoop { get; private set; }
        /// <summary>
        /// Left to the caller, who sets it from StatusChangedEvent.
        /// </summary>
        public ManualResetEvent StatusReceived { get; private set; }

        /// <summary>
        /// Remembers the applied channel 1, grid spacing, channel, fine tune and power.
        /// </summary>
        public void SaveLaserState()
        {
            lock (commandLock)
            {
                savedState = new double[] { ActualChannel1, ActualGridSpacing, ActualChannel, ActualFineTuneFrequency, ActualPower };
            }
        }

        /// <summary>
        /// Queues the values SaveLaserState remembered; with waitUntilRestored it returns once the
        /// controller has applied them.
        /// </summary>
        public void RestoreLaserState(bool waitUntilRestored)
        {
            lock (commandLock)
            {
                if (savedState == null)
                {
                    return;
                }
                desiredChannel1 = savedState[0];
                desiredGridSpacing = savedState[1];
                desiredChannel = (int)savedState[2];
                desiredFineTuneFrequency = (short)savedState[3];
                desiredPower = savedState[4];
                WaitForNoop.Reset();
                commandQueued = true;
            }
            if (waitUntilRestored)
            {
                WaitForNoop.WaitOne();
            }
        }

        #endregion

        #region Command processing

        /// <summary>
        /// Called by the status cycle. Returns true when a command was queued and is now done.
        /// </summary>
        internal bool ApplyQueuedCommands()
        {
            lock (commandLock)
            {
                if (!commandQueued)
                {
                    return false;
                }
                commandQueued = false;
                ApplyCommands();
                return true;
            }
        }

        /// <summary>
        /// Runs under commandLock. Channel 1 and grid spacing change only while dark, and emission
        /// is applied last, so they are judged by the emission state before this command.
        /// </summary>
        protected virtual void ApplyCommands()
        {
            ActualPowerOn = desiredPowerOn;

            if (desiredChannel1 != ActualChannel1)
            {
                SetFailedChannel1 = ActualEmitting || desiredChannel1 < FirstFrequency || desiredChannel1 > LastFrequency;
                if (!SetFailedChannel1)
                {
                    ActualChannel1 = desiredChannel1;
                }
            }
            if (desiredGridSpacing != ActualGridSpacing)
            {
                SetFailedGridSpacing = ActualEmitting || desiredGridSpacing <= 0;
                if (!SetFailedGridSpacing)
                {
                    ActualGridSpacing = desiredGridSpacing;
                }
            }
            if (desiredChannel != ActualChannel)
            {
                // The last channel must not lie above the last frequency; the 1e-9 THz allows for
                // rounding.
                SetFailedChannel = desiredChannel < 1 || ActualChannel1 + (desiredChannel - 1) * ActualGridSpacing > LastFrequency + 1e-9;
                if (!SetFailedChannel)
                {
                    ActualChannel = desiredChannel;
                }
            }
            if (desiredFineTuneFrequency != ActualFineTuneFrequency)
            {
                SetFailedFineTuneFrequency = Math.Abs((int)desiredFineTuneFrequency) > MaximumFineTune;
                if (!SetFailedFineTuneFrequency)
                {
                    ActualFineTuneFrequency = desiredFineTuneFrequency;
                }
            }
            if (desiredPower != ActualPower)
            {
                SetFailedPower = desiredPower < MinimumPower || desiredPower > MaximumPower;
                if (!SetFailedPower)
                {
                    ActualPower = desiredPower;
                }
            }
            ActualCavityLock = desiredCavityLock;
            ActualEmitting = desiredEmitting && ActualPowerOn && controller.Interlock;
        }

        #endregion
    }

    public class LaserITLAEmcore : LaserBase
    {
        public LaserITLAEmcore(LaserControllerBase controller, byte laserNumber)
            : base(controller, laserNumber)
        {
        }
    }

    /// <summary>
    /// Adds low-noise mode and the clean sweep scan settings.
    /// </summary>
    public class LaserITLAPure : LaserBase
    {
        private bool desiredLowNoise;

        public LaserITLAPure(LaserControllerBase controller, byte laserNumber)
            : base(controller, laserNumber)
        {
        }

        public bool ActualLowNoise { get; private set; }

        public bool DesiredLowNoise
        {
            get { return desiredLowNoise; }
            set
            {
                lock (commandLock)
                {
                    desiredLowNoise = value;
                    commandQueued = true;
                }
            }
        }

        public bool HoldLaserCommands { get; set; }
        /// <summary>
        /// Range and speed of the clean sweep, kept for the laser.
        /// </summary>
        public double DesiredScanRange { get; set; }
        public double DesiredScanSpeed { get; set; }
        public bool DesiredCleanSweep { get; set; }

        protected override void ApplyCommands()
        {
            base.ApplyCommands();
            ActualLowNoise = desiredLowNoise;
        }
    }

    /// <summary>
    /// A laser type the panel treats as fixed: no cavity lock, channel 1, power or grid spacing.
    /// The stand-in controllers do not fit it.
    /// </summary>
    public class LaserITLASantur : LaserBase
    {
        public LaserITLASantur(LaserControllerBase controller, byte laserNumber)
            : base(controller, laserNumber)
        {
        }
    }
}
