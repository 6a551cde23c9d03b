// Stand-in for the Laser_ReceiverAPI controller library: LaserControllerBase, a controller with
// lasers. Its lasers exist from construction on (keys 1..numberOfLasers); odd-numbered ones are
// LaserITLAEmcore, even-numbered ones LaserITLAPure. Each status cycle applies each laser's
// queued commands, sets its WaitForNoop once they are done and reports its status; the first
// cycle after a connect also reports each laser's defaults. The photodiode currents are
// computed from the emitting lasers' power and the responsivity. A changed usage type is reported
// with a running status while running. Upgrade contacts nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Xml.Serialization;

namespace Laser_ReceiverAPI
{
    public class LaserControllerBase : ControllerBase
    {
        protected Dictionary<byte, LaserBase> lasers = new Dictionary<byte, LaserBase>();
        protected double minimumPhotoCurrent;
        protected double maximumPhotoCurrent;
        protected double criticalPhotoCurrent;
        /// <summary>
        /// Photodiode responsivity in A/W, so milliwatts give milliamps.
        /// </summary>
        protected double responsivity;
        protected volatile bool receiverOn = true;
        private bool defaultsReported;
        private volatile bool autoAdjustReferencePower;

        public event EventHandler<LaserStatusEventArgs> StatusChangedEvent;
        public event EventHandler<LaserStatusEventArgs> DefaultsReceivedEvent;
        public event EventHandler<LaserUsageTypeChangedEventArgs> LaserUsageTypeChangedEvent;

        #region Constructors

        /// <summary>
        /// For XmlSerializer: a controller with no lasers.
        /// </summary>
        public LaserControllerBase()
        {
        }

        public LaserControllerBase(string deviceName, controllertype controllerType, string macAddress, string ipAddress, int numberOfLasers, string ftpIPAddress, bool advancedView, CalibrationParameters calibrationParameters, double minimumPhotoCurrent, double maximumPhotoCurrent, double criticalPhotoCurrent, double responsivity)
            : base(deviceName, controllerType, macAddress, ipAddress, ftpIPAddress, advancedView, calibrationParameters)
        {
            this.minimumPhotoCurrent = minimumPhotoCurrent;
            this.maximumPhotoCurrent = maximumPhotoCurrent;
            this.criticalPhotoCurrent = criticalPhotoCurrent;
            this.responsivity = responsivity;
            for (int laserNumber = 1; laserNumber <= numberOfLasers; laserNumber++)
            {
                AddLaser((byte)laserNumber);
            }
        }

        protected void AddLaser(byte laserNumber)
        {
            if (laserNumber % 2 == 1)
            {
                lasers.Add(laserNumber, new LaserITLAEmcore(this, laserNumber));
            }
            else
            {
                lasers.Add(laserNumber, new LaserITLAPure(this, laserNumber));
            }
        }

        #endregion

        #region Properties

        [XmlIgnore]
        public Dictionary<byte, LaserBase> Lasers
        {
            get { return lasers; }
        }

        /// <summary>
        /// While set, a running receiver keeps its photocurrent within the minimum and maximum
        /// through the reference laser's power. A change is reported with autopoweradjuston or
        /// autopoweradjustoff.
        /// </summary>
        public bool AutoAdjustReferencePower
        {
            get { return autoAdjustReferencePower; }
            set
            {
                if (value != autoAdjustReferencePower)
                {
                    autoAdjustReferencePower = value;
                    RaiseStatus(value ? ControllerStatus.autopoweradjuston : ControllerStatus.autopoweradjustoff,
                                string.Format("Reference power auto adjustment {0}.", value ? "on" : "off"), null);
                }
            }
        }

        #endregion

        #region Receiver

        public void SetReceiverOn()
        {
            receiverOn = true;
        }

        public void SetReceiverOff()
        {
            receiverOn = false;
        }

        /// <summary>
        /// Photodiode current in mA for the signal and the reference input: the power of the
        /// emitting lasers of each usage type times the responsivity. Both read 0 while the
        /// receiver is off.
        /// </summary>
        public Dictionary<string, float> GetPhotoDiodeCurrent()
        {
            Dictionary<string, float> currents = new Dictionary<string, float>();
            currents.Add("Signal", 0f);
            currents.Add("Reference", 0f);
            if (receiverOn)
            {
                foreach (LaserBase laser in lasers.Values)
                {
                    string input = laser.LaserUsageType == laserusagetype.Reference ? "Reference" : "Signal";
                    currents[input] += (float)(laser.MW * responsivity);
                }
            }
            return currents;
        }

        #endregion

        #region Upgrade

        /// <summary>
        /// Reports connecting and connected, then upgradesucceeded when the file can be read and
        /// is not empty, upgradefailed otherwise. An IP address that does not parse, or that no
        /// device of AutoConfig's stand-in network holds, gives unabletoconnect.
        /// </summary>
        public void Upgrade(string binaryFileName)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                RaiseStatus(ControllerStatus.connecting, string.Format("Connecting to {0} at {1}...", deviceName, ipAddress), null);
                IPAddress address;
                if (!IPAddress.TryParse(ipAddress, out address) || !AutoConfig.IsOnNetwork(ipAddress))
                {
                    RaiseStatus(ControllerStatus.unabletoconnect, string.Format("Unable to connect to '{0}'.", ipAddress), null);
                    return;
                }
                RaiseStatus(ControllerStatus.connected, string.Format("Connected to {0}.", deviceName), null);
                if (IsReadableAndNotEmpty(binaryFileName))
                {
                    RaiseStatus(ControllerStatus.upgradesucceeded, string.Format("Upgrade of {0} with '{1}' started.", deviceName, binaryFileName), null);
                }
                else
                {
                    RaiseStatus(ControllerStatus.upgradefailed, string.Format("'{0}' cannot be read or is empty.", binaryFileName), null);
                }
            });
        }

        private static bool IsReadableAndNotEmpty(string fileName)
        {
            try
            {
                using (FileStream file = File.OpenRead(fileName))
                {
                    return file.ReadByte() != -1;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Status cycle

        protected override void OnConnected()
        {
            defaultsReported = false;
        }

        protected override void RunCycle()
        {
            foreach (LaserBase laser in lasers.Values)
            {
                if (laser.ApplyQueuedCommands())
                {
                    laser.WaitForNoop.Set();
                }
                RaiseLaserEvent(StatusChangedEvent, laser);
            }
            if (!defaultsReported)
            {
                foreach (LaserBase laser in lasers.Values)
                {
                    RaiseLaserEvent(DefaultsReceivedEvent, laser);
                }
                defaultsReported = true;
            }
        }

        private void RaiseLaserEvent(EventHandler<LaserStatusEventArgs> handler, LaserBase laser)
        {
            if (handler != null)
            {
                handler(this, new LaserStatusEventArgs(laser));
            }
        }

        internal void OnLaserUsageTypeChanged(LaserBase laser)
        {
            EventHandler<LaserUsageTypeChangedEventArgs> handler = LaserUsageTypeChangedEvent;
            if (handler != null)
            {
                handler(this, new LaserUsageTypeChangedEventArgs(this, laser.LaserNumber, laser.LaserUsageType));
            }
            if (Status == ControllerStatus.running)
            {
                RaiseStatus(ControllerStatus.running, "Running", null);
            }
        }

        #endregion
    }
}
