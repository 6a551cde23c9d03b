using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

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
}
