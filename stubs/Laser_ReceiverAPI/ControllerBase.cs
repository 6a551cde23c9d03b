// Stand-in for the Laser_ReceiverAPI controller library: ControllerBase, one network-attached
// controller. The device is an in-process stand-in that opens no socket: Connect reports
// connecting, connected and running from a worker thread (unabletoconnect after connecting when
// no device of AutoConfig's stand-in network holds the address), Disconnect reports
// disconnecting and offline, and while the controller runs a status cycle (a
// System.Threading.Timer started by Start) applies what was queued for it a few times a second.
using System;
using System.Net;
using System.Threading;

namespace Laser_ReceiverAPI
{
    public class ControllerBase
    {
        /// <summary>
        /// Milliseconds between two status cycles.
        /// </summary>
        protected const int CyclePeriod = 250;

        protected string deviceName;
        protected controllertype controllerType;
        protected string macAddress;
        protected string ipAddress;
        protected string ftpIPAddress;
        protected bool advancedView;
        protected CalibrationParameters calibrationParameters;
        /// <summary>
        /// The stand-in has no interlock input, so the interlock reads closed.
        /// </summary>
        protected bool interlockClosed = true;

        private volatile int status = ControllerStatus.offline;
        private Timer cycleTimer;
        private readonly object cycleLock = new object();

        public event EventHandler<ControllerStatusEventArgs> ControllerStatusEvent;

        #region Constructors

        protected ControllerBase()
        {
        }

        public ControllerBase(string deviceName, controllertype controllerType, string macAddress, string ipAddress, string ftpIPAddress, bool advancedView, CalibrationParameters calibrationParameters)
        {
            this.deviceName = deviceName;
            this.controllerType = controllerType;
            this.macAddress = macAddress;
            this.ipAddress = ipAddress;
            this.ftpIPAddress = ftpIPAddress;
            this.advancedView = advancedView;
            this.calibrationParameters = calibrationParameters;
        }

        #endregion

        #region Properties

        public string DeviceName
        {
            get { return deviceName; }
        }

        public controllertype ControllerType
        {
            get { return controllerType; }
        }

        public string MACAddress
        {
            get { return macAddress; }
        }

        public string IP
        {
            get { return ipAddress; }
        }

        /// <summary>
        /// The connection state: one of the ControllerStatus values.
        /// </summary>
        public int Status
        {
            get { return status; }
        }

        /// <summary>
        /// True when the interlock is closed, so the lasers may emit.
        /// </summary>
        public bool Interlock
        {
            get { return interlockClosed; }
        }

        #endregion

        #region Life cycle

        /// <summary>
        /// Starts the status cycle; it does work only while the controller is running.
        /// </summary>
        public void Start()
        {
            lock (cycleLock)
            {
                if (cycleTimer == null)
                {
                    cycleTimer = new Timer(CycleTick, null, CyclePeriod, CyclePeriod);
                }
            }
        }

        /// <summary>
        /// Ends the session: the status cycle stops and the controller is offline. No status is
        /// reported.
        /// </summary>
        public void Stop()
        {
            lock (cycleLock)
            {
                if (cycleTimer != null)
                {
                    cycleTimer.Dispose();
                    cycleTimer = null;
                }
                status = ControllerStatus.offline;
            }
        }

        public void Connect()
        {
            ThreadPool.QueueUserWorkItem(delegate { ConnectSequence(); });
        }

        public void Disconnect()
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                SetStatus(ControllerStatus.disconnecting, string.Format("Disconnecting from {0}...", deviceName));
                SetStatus(ControllerStatus.offline, "Offline");
            });
        }

        private void ConnectSequence()
        {
            IPAddress address;
            if (!IPAddress.TryParse(ipAddress, out address))
            {
                SetStatus(ControllerStatus.badipaddress, string.Format("'{0}' is not a valid IP address.", ipAddress));
                return;
            }
            SetStatus(ControllerStatus.connecting, string.Format("Connecting to {0} at {1}...", deviceName, ipAddress));
            if (!AutoConfig.IsOnNetwork(ipAddress))
            {
                SetStatus(ControllerStatus.unabletoconnect, string.Format("Unable to connect to '{0}'.", ipAddress));
                return;
            }
            SetStatus(ControllerStatus.connected, string.Format("Connected to {0}.", deviceName));
            OnConnected();
            SetStatus(ControllerStatus.running, "Running");
        }

        /// <summary>
        /// Runs between connected and running.
        /// </summary>
        protected virtual void OnConnected()
        {
        }

        #endregion

        #region Status cycle

        private void CycleTick(object state)
        {
            // A cycle still running makes the next tick skip rather than overlap it.
            if (!Monitor.TryEnter(cycleLock))
            {
                return;
            }
            try
            {
                if (cycleTimer != null && status == ControllerStatus.running)
                {
                    RunCycle();
                }
            }
            finally
            {
                Monitor.Exit(cycleLock);
            }
        }

        /// <summary>
        /// One status cycle: apply what is queued, then report.
        /// </summary>
        protected virtual void RunCycle()
        {
        }

        #endregion

        #region Status reporting

        /// <summary>
        /// Changes the connection state and reports it.
        /// </summary>
        protected void SetStatus(int newStatus, string message)
        {
            status = newStatus;
            RaiseStatus(newStatus, message, null);
        }

        /// <summary>
        /// Reports a status without changing the connection state.
        /// </summary>
        protected internal void RaiseStatus(int reportedStatus, string message, Exception exception)
        {
            EventHandler<ControllerStatusEventArgs> handler = ControllerStatusEvent;
            if (handler != null)
            {
                handler(this, new ControllerStatusEventArgs(reportedStatus, message, exception));
            }
        }

        #endregion
    }
}
