// Stand-in for the Laser_ReceiverAPI controller library: AutoConfig, discovery of the devices on
// the network. The stand-in network is the device list file DeviceListFile,
// CommonApplicationData/MireTra/LRCP/Devices.txt (/usr/share/MireTra/LRCP/Devices.txt under Mono
// on Linux), one device per line: MAC address, ID string, IP address, gateway, netmask and DHCP
// (1 or 0), separated by commas; lines starting with '#' are comments. When the file does not
// exist, discovery creates it with one sample device of each model, all on 127.0.0.0/8, with
// locally administered MAC addresses. Nothing is sent on the network; a controller reaches only
// the addresses of the list.
using System;
using System.IO;
using System.Threading;

namespace Laser_ReceiverAPI
{
    public class AutoConfig
    {
        public static readonly string DeviceListFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MireTra", "LRCP", "Devices.txt");

        private static readonly string[] SampleDeviceList =
        {
            "# Stand-in network for device discovery, one device per line:",
            "# MAC address,ID string,IP address,gateway,netmask,DHCP (1 = on, 0 = off)",
            "02-00-00-00-20-12,OM-2012:S2012,127.0.0.21,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-22-10,OM-2210:S2210,127.0.0.22,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-40-06,OM-4006:S4006,127.0.0.23,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-41-06,OM-4106:S4106,127.0.0.24,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-42-25,OM-4225:S4225,127.0.0.25,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-42-45,OM-4245:S4245,127.0.0.26,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-51-10,OM-5110:S5110,127.0.0.27,127.0.0.1,255.0.0.0,0",
            "02-00-00-00-51-19,OM-5110Y:S5111,127.0.0.28,127.0.0.1,255.0.0.0,0"
        };

        /// <summary>
        /// Controllers connecting at once read the list while it may be created or rewritten.
        /// </summary>
        private static readonly object deviceListLock = new object();

        private volatile bool stopped;

        public event EventHandler<AutoConfigurationEventArgs> AutoConfigurationEvent;

        /// <summary>
        /// The stand-in network answers at once and uses no port, so neither argument is kept.
        /// </summary>
        public AutoConfig(int timeout, int broadcastPort)
        {
        }

        /// <summary>
        /// Reports starting, status messages, one deviceadded per device in the list, then
        /// finishedsuccessfully; any failure ends with error instead. Runs on a worker thread.
        /// </summary>
        public void Start()
        {
            stopped = false;
            ThreadPool.QueueUserWorkItem(delegate { Discover(null); });
        }

        /// <summary>
        /// Sends new network settings to the device with the given MAC address (its entry in the
        /// list is rewritten), then discovers as Start does. A MAC address not in the list ends
        /// with finishedwitherrors.
        /// </summary>
        public void Start(MacAddress newAddress)
        {
            stopped = false;
            ThreadPool.QueueUserWorkItem(delegate { Discover(newAddress); });
        }

        /// <summary>
        /// Stops reporting the discovery under way.
        /// </summary>
        public void Stop()
        {
            stopped = true;
        }

        private void Discover(MacAddress newAddress)
        {
            Report(AutoConfigurationState.starting, null, null, null);
            try
            {
                string[] lines = ReadDeviceList();

                if (newAddress != null)
                {
                    Report(AutoConfigurationState.statusmessage, null, string.Format("Sending new settings to {0}...", newAddress.MACAddress), null);
                    if (!SetAddress(lines, newAddress))
                    {
                        Report(AutoConfigurationState.finishedwitherrors, null, string.Format("No device with MAC address {0} answered.", newAddress.MACAddress), null);
                        return;
                    }
                    lock (deviceListLock)
                    {
                        File.WriteAllLines(DeviceListFile, lines);
                    }
                }

                Report(AutoConfigurationState.statusmessage, null, "Listening for devices...", null);
                foreach (string line in lines)
                {
                    if (stopped)
                    {
                        return;
                    }
                    if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                    {
                        continue;
                    }
                    Report(AutoConfigurationState.deviceadded, ParseDevice(line), null, null);
                }
                if (!stopped)
                {
                    Report(AutoConfigurationState.finishedsuccessfully, null, null, null);
                }
            }
            catch (Exception ex)
            {
                Report(AutoConfigurationState.error, null, ex.Message, ex);
            }
        }

        /// <summary>
        /// True when a device of the list holds the IP address. An unreadable list holds none.
        /// </summary>
        internal static bool IsOnNetwork(string ipAddress)
        {
            try
            {
                foreach (string line in ReadDeviceList())
                {
                    string[] fields = line.Split(',');
                    if (!line.TrimStart().StartsWith("#") && fields.Length == 6 && fields[2].Trim() == ipAddress)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        private static string[] ReadDeviceList()
        {
            lock (deviceListLock)
            {
                if (!File.Exists(DeviceListFile))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(DeviceListFile));
                    File.WriteAllLines(DeviceListFile, SampleDeviceList);
                }
                return File.ReadAllLines(DeviceListFile);
            }
        }

        private static MacAddress ParseDevice(string line)
        {
            string[] fields = line.Split(',');
            if (fields.Length != 6)
            {
                throw new FormatException(string.Format("'{0}' in {1} does not have six fields.", line, DeviceListFile));
            }
            MacAddress device = new MacAddress();
            device.MACAddress = fields[0].Trim();
            device.ID_String = fields[1].Trim();
            device.IPAddress = fields[2].Trim();
            device.newParameters.IP_AddressAsString = device.IPAddress;
            device.newParameters.GatewayAsString = fields[3].Trim();
            device.newParameters.NetmaskAsString = fields[4].Trim();
            device.newParameters.Use_dhcp = int.Parse(fields[5].Trim());
            return device;
        }

        /// <summary>
        /// Rewrites the line of the device with newAddress's MAC address; false when there is none.
        /// </summary>
        private static bool SetAddress(string[] lines, MacAddress newAddress)
        {
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].TrimStart().StartsWith("#"))
                {
                    continue;
                }
                string[] fields = lines[i].Split(',');
                if (string.Equals(fields[0].Trim(), newAddress.MACAddress, StringComparison.OrdinalIgnoreCase))
                {
                    NetworkParameters settings = newAddress.newParameters;
                    lines[i] = string.Join(",", new string[] { fields[0].Trim(), fields[1].Trim(), settings.IP_AddressAsString, settings.GatewayAsString, settings.NetmaskAsString, settings.Use_dhcp.ToString() });
                    return true;
                }
            }
            return false;
        }

        private void Report(AutoConfigurationState state, MacAddress device, string result, Exception exception)
        {
            EventHandler<AutoConfigurationEventArgs> handler = AutoConfigurationEvent;
            if (handler != null)
            {
                handler(this, new AutoConfigurationEventArgs(state, device, result, exception));
            }
        }
    }
}
