using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Laser_ReceiverAPI;

// The tests share the program's data folders, the stand-in network and the service's static
// controller list, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LaserReceiverControlPanel.Tests
{
    static class Ui
    {
        /// <summary>
        /// Pumps the message loop, so that updates queued with BeginInvoke run, until the condition
        /// holds or the time runs out.
        /// </summary>
        public static bool WaitUntil(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }
    }

    /// <summary>
    /// The stand-in network's device list with the given devices, put back as it was when
    /// disposed: a controller connects only to an address on the list.
    /// </summary>
    sealed class TestNetwork : IDisposable
    {
        private readonly FileSnapshot deviceList = new FileSnapshot(AutoConfig.DeviceListFile);

        public TestNetwork(IEnumerable<string> deviceLines)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(AutoConfig.DeviceListFile));
            File.WriteAllLines(AutoConfig.DeviceListFile, deviceLines);
        }

        /// <summary>
        /// A device at each of the given addresses.
        /// </summary>
        public static TestNetwork At(params string[] ipAddresses)
        {
            return new TestNetwork(ipAddresses.Select((ip, i) => String.Format("02-00-00-00-01-{0:X2},OM-4006:S{0},{1},127.0.0.1,255.0.0.0,0", i, ip)));
        }

        public void Dispose()
        {
            deviceList.Dispose();
        }
    }
}
