// Stand-in for the Laser_ReceiverAPI controller library: ModulatorDriverAmp, the modulator driver
// amplifier of a 5110Y, with the digipot settings of its 14 pins. The Set* calls and Desired*
// values are queued; each status cycle of the controller applies the queue and then re-reads the
// amp, which sets DriverAmpDefaultsRead back to true. A pin starts as the code's own default
// nominal row has it: pot range 0..255, factory and power-on default 128, voltages 0 (not yet
// calibrated). No load is attached to the stand-in amp, so it draws no current.
using System;
using System.Collections.Generic;

namespace Laser_ReceiverAPI
{
    public class ModulatorDriverAmp
    {
        private static readonly string[] PinNames =
        {
            "XI D1", "XI G1", "XQ G1", "YI D1", "YI G1", "YQ G1", "XI D2",
            "XI G2", "XQ G2", "XQ D2", "YI D2", "YI G2", "YQ G2", "YQ D2"
        };

        private readonly Dictionary<string, DriverAmpSettings> driverAmpSettings = new Dictionary<string, DriverAmpSettings>();
        private readonly List<Action> queue = new List<Action>();
        private bool poweredOn = true;
        private volatile bool driverAmpDefaultsRead;
        private ulong desiredYYLabsAutoSettings;
        private bool desiredYYAutoFlag;
        private int desiredRaltaVioPowerAdjustment;

        public ModulatorDriverAmp()
        {
            foreach (string pin in PinNames)
            {
                driverAmpSettings.Add(pin, new DriverAmpSettings());
            }
        }

        public Dictionary<string, DriverAmpSettings> DriverAmpSettings
        {
            get { return driverAmpSettings; }
        }

        /// <summary>
        /// The caller clears it; the next status cycle sets it once the amp has been read again.
        /// </summary>
        public bool DriverAmpDefaultsRead
        {
            get { return driverAmpDefaultsRead; }
            set { driverAmpDefaultsRead = value; }
        }

        #region Pin settings

        public void SetStep(string pin, byte step)
        {
            DriverAmpSettings settings = driverAmpSettings[pin];
            Enqueue(delegate { settings.ActualStep = step; });
        }

        public void SetPowerOnDefault(string pin, byte step)
        {
            DriverAmpSettings settings = driverAmpSettings[pin];
            Enqueue(delegate { settings.ActualPowerOnDefault = step; });
        }

        public void SetFactoryDefault(string pin, byte step)
        {
            DriverAmpSettings settings = driverAmpSettings[pin];
            Enqueue(delegate { settings.ActualFactoryDefault = step; });
        }

        public void SetMinPotSetting(string pin, byte step)
        {
            DriverAmpSettings settings = driverAmpSettings[pin];
            Enqueue(delegate { settings.ActualMinPotSetting = step; });
        }

        public void SetMaxPotSetting(string pin, byte step)
        {
            DriverAmpSettings settings = driverAmpSettings[pin];
            Enqueue(delegate { settings.ActualMaxPotSetting = step; });
        }

        public void SetMinVoltage(string pin, float voltage)
        {
            DriverAmpSettings settings = driverAmpSettings[pin];
            Enqueue(delegate { settings.ActualMinVoltage = voltage; });
        }

        public void SetMaxVoltage(string pin, float voltage)
        {
            DriverAmpSettings settings = driverAmpSettings[pin];
            Enqueue(delegate { settings.ActualMaxVoltage = voltage; });
        }

        /// <summary>
        /// Switching the X and Y amplifiers on loads every pin's power-on default.
        /// </summary>
        public void SetPowerOnXY()
        {
            Enqueue(delegate
            {
                if (!poweredOn)
                {
                    foreach (DriverAmpSettings settings in driverAmpSettings.Values)
                    {
                        settings.ActualStep = settings.ActualPowerOnDefault;
                    }
                }
                poweredOn = true;
            });
        }

        public void SetPowerOffXY()
        {
            Enqueue(delegate { poweredOn = false; });
        }

        #endregion

        #region Automatic settings and power adjustment

        /// <summary>
        /// The 20-bit signal type code of the automatic modulator settings.
        /// </summary>
        public ulong ActualYYLabsAutoSettings { get; private set; }

        public ulong DesiredYYLabsAutoSettings
        {
            get { return desiredYYLabsAutoSettings; }
            set
            {
                desiredYYLabsAutoSettings = value;
                Enqueue(delegate { ActualYYLabsAutoSettings = value; });
            }
        }

        public bool ActualYYAutoFlag { get; private set; }

        public bool DesiredYYAutoFlag
        {
            get { return desiredYYAutoFlag; }
            set
            {
                desiredYYAutoFlag = value;
                Enqueue(delegate { ActualYYAutoFlag = value; });
            }
        }

        /// <summary>
        /// Optical power adjustment in hundredths of a dB.
        /// </summary>
        public int ActualRaltaVioPowerAdjustment { get; private set; }

        public int DesiredRaltaVioPowerAdjustment
        {
            get { return desiredRaltaVioPowerAdjustment; }
            set
            {
                desiredRaltaVioPowerAdjustment = value;
                Enqueue(delegate { ActualRaltaVioPowerAdjustment = value; });
            }
        }

        #endregion

        #region Status cycle

        private void Enqueue(Action change)
        {
            lock (queue)
            {
                queue.Add(change);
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
            driverAmpDefaultsRead = true;
        }

        #endregion
    }

    /// <summary>
    /// The settings of one pin as last read from the amp.
    /// </summary>
    public class DriverAmpSettings
    {
        internal DriverAmpSettings()
        {
            ActualMinPotSetting = 0;
            ActualMaxPotSetting = 255;
            ActualFactoryDefault = 128;
            ActualPowerOnDefault = 128;
            ActualStep = 128;
        }

        public byte ActualStep { get; internal set; }
        public byte ActualPowerOnDefault { get; internal set; }
        public byte ActualFactoryDefault { get; internal set; }
        public byte ActualMinPotSetting { get; internal set; }
        public byte ActualMaxPotSetting { get; internal set; }
        public float ActualMinVoltage { get; internal set; }
        public float ActualMaxVoltage { get; internal set; }
        /// <summary>
        /// Drain current.
        /// </summary>
        public float ActualCurrent { get; internal set; }
    }
}
