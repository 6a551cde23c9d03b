/*
 * Starts the program the way test equipment finds it and talks to the service it hosts over WCF
 * net.tcp. Each test builds an App with chosen devices, opens clients through App.Open and runs
 * the service calls inside App.Call. App.Call puts the calls on a worker thread, where Eventually
 * polls for values that are applied later. Afterwards the tests check the main window's panels,
 * which App.Panel finds through the service base's controller list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Laser_ReceiverAPI;
using Xunit;

namespace LaserReceiverControlPanel.Tests
{
    /// <summary>
    /// The remote service as test equipment uses it: the main window hosts it over net.tcp, a
    /// client drives the controllers named in the saved configuration (jobs 17, 18 and 11).
    /// Service calls that block run on a worker thread while this thread pumps the UI.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>
        /// The full contract and the basic contract are hosted on neighbouring ports.
        /// </summary>
        private const string FullAddress = "net.tcp://localhost:8523/Laser_ReceiverService";
        private const string BasicAddress = "net.tcp://localhost:8524/Laser_ReceiverServiceBasic";

        /// <summary>
        /// Each MAC is also the prefix of its lasers' serial numbers, written as MAC-laser number.
        /// </summary>
        private static readonly Device Om2012 = new Device("Bench 2012", "00:20:4A:10:20:12", "127.0.0.12", controllertype.om2012);
        private static readonly Device Om2210 = new Device("Bench 2210", "00:20:4A:10:22:10", "127.0.0.22", controllertype.om2210);
        private static readonly Device Om5110Y = new Device("Bench 5110Y", "00:20:4A:10:51:10", "127.0.0.51", controllertype.om5110y);

        [Fact]
        public void FullContractDrivesTheChosenLaserAndThePanelShowsIt()
        {
            using (App app = new App(Om2012))
            {
                ILaser_ReceiverService client = app.Open<ILaser_ReceiverService>(FullAddress);
                App.Call(() =>
                {
                    // GetControllers returns the names given in the saved configuration.
                    Assert.Equal(new[] { Om2012.Name }, client.GetControllers());
                    Assert.True(client.SetActiveControllerByIPAddress(Om2012.IP));
                    Assert.True(client.SetActiveLaser(1));
                    Assert.True(client.ConnectAndWait(5000));
                    Assert.Equal(controllerstatus.running, client.GetControllerStatus());

                    Assert.True(client.SetDesiredEmittingOn());
                    Assert.True(Eventually(() => client.GetActualEmitting()));
                    // This set is refused on the OM-2012 and returns false.
                    Assert.False(client.SetDesiredChannel1(192.0));

                    // Without waiting, the set returns first and the status cycle applies it
                    // later, so the reading is polled.
                    Assert.True(client.SetDesiredPower(12.0, false));
                    Assert.True(Eventually(() => Math.Abs(client.GetActualPower() - 12.0) < 1e-9));
                    Assert.True(client.SetDesiredChannel(5, false));
                    Assert.True(Eventually(() => client.GetActualChannel() == 5));
                    // With waiting, the value is applied when the call returns.
                    Assert.True(client.SetDesiredChannel(8, true));
                    Assert.Equal(8, client.GetActualChannel());
                    Assert.True(client.SetDesiredFineTuneFrequency(1500, true));
                    Assert.Equal(1500, client.GetActualFineTuneFrequency());
                    Assert.True(client.SetDesiredPower(9.0, true));
                    // Compared to nine decimal places.
                    Assert.Equal(9.0, client.GetActualPower(), 9);

                    // The nearest channel, 191.5 THz + 17 channels of 50 GHz, less 3000 MHz:
                    // channel 18, fine tune -3000.
                    client.SetDesiredFrequency(192.347);
                    Assert.Equal(18, client.GetActualChannel());
                    Assert.Equal(-3000, client.GetActualFineTuneFrequency());
                    // The frequency computed from the channel and fine tune gives back the
                    // requested 192.347.
                    Assert.Equal(192.347, client.GetCalculatedFrequency(laserusagetype.Signal), 9);

                    LaserInfo info = client.GetLaserInformation();
                    Assert.True(info.IsValid);
                    Assert.Equal(Om2012.Mac + "-1", info.Serial);
                    Assert.Equal(191.5, info.FirstFrequency);
                    // (196.25 − 191.5) / 0.05 + 1 = 96 channels on this laser.
                    Assert.Equal(196.25, info.LastFrequency);
                    Assert.Equal(0.05, info.GridSpacing);
                    Assert.Equal(191.5, info.Channel1Frequency);

                    // Changed remotely; the check below finds laser 1's usage type in the saved
                    // file.
                    client.SetLaserUsageType(laserusagetype.Reference);
                });
                // The usage type is saved for the next start.
                Assert.True(Ui.WaitUntil(() => (int)SavedConfig.Read().Tables["ConfigurationUsageType"].Select("LaserNumber = 1").Single()["UsageTypeID"] == (int)laserusagetype.Reference));

                // The main window passes the remote change on to laser 1's panel.
                Control laserPanel = app.Panel(Om2012).Controls.Find("ucLaser1", true).Single();
                // The laser panel's controls are found by name, and the UI thread is pumped until
                // they show channel 18 and power 9, the last values set.
                NumericUpDown channel = (NumericUpDown)laserPanel.Controls.Find("nudChannel", true).Single();
                NumericUpDown power = (NumericUpDown)laserPanel.Controls.Find("nudPower", true).Single();
                Assert.True(Ui.WaitUntil(() => channel.Value == 18 && power.Value == 9), "panel shows channel " + channel.Value + ", power " + power.Value);
            }
        }

        [Fact]
        public void CallsWithoutAChosenControllerOrLaserDoNothing()
        {
            using (App app = new App(Om2012))
            {
                ILaser_ReceiverService client = app.Open<ILaser_ReceiverService>(FullAddress);
                App.Call(() =>
                {
                    // Neither an unknown name nor an unknown address chooses a controller. With
                    // none chosen, every call gives its empty answer: false, unknown, 0, an empty
                    // string, invalid information or Unknown polarization.
                    Assert.False(client.SetActiveControllerByName("Bench 9999"));
                    Assert.False(client.SetActiveControllerByIPAddress("127.0.0.99"));
                    Assert.Equal(controllerstatus.unknown, client.GetControllerStatus());
                    Assert.False(client.SetActiveLaser(1));
                    Assert.False(client.SetDesiredEmittingOn());
                    Assert.False(client.SetDesiredChannel(3, false));
                    Assert.Equal(0, client.GetActualChannel());
                    Assert.Equal(0, client.AvailableLasers());
                    Assert.Equal(string.Empty, client.GetIP());
                    Assert.False(client.GetLaserInformation().IsValid);
                    Assert.Equal(polarization.Unknown, client.GetPolarization());
                    Assert.False(client.SetDesiredModulatorMode(modulatormode.DP_QPSK));

                    // A controller but no laser: the laser calls still do nothing.
                    Assert.True(client.SetActiveControllerByName(Om2012.Name));
                    // The OM-2012 offers four lasers, so 5 is out of range and no laser gets
                    // chosen.
                    Assert.Equal(4, client.AvailableLasers());
                    Assert.False(client.SetActiveLaser(5));
                    Assert.False(client.SetDesiredChannel(3, false));
                    Assert.False(client.SetDesiredPower(9.0, false));
                    Assert.False(client.GetLaserInformation().IsValid);
                });
            }
        }

        [Fact]
        public void ControllerStatusFollowsConnectDisconnectAndBadAddress()
        {
            // An address that cannot be resolved, used to reach the badipaddress status.
            Device badAddress = new Device("Bench bad", "00:20:4A:10:20:99", "bad.address", controllertype.om2012);
            using (App app = new App(Om2012, badAddress))
            {
                ILaser_ReceiverService client = app.Open<ILaser_ReceiverService>(FullAddress);
                App.Call(() =>
                {
                    Assert.True(client.SetActiveControllerByName(Om2012.Name));
                    // Chosen but not yet connected.
                    Assert.Equal(controllerstatus.offline, client.GetControllerStatus());
                    Assert.True(client.ConnectAndWait(5000));
                    Assert.Equal(controllerstatus.running, client.GetControllerStatus());
                    Assert.True(client.Disconnect());
                    Assert.True(Eventually(() => client.GetControllerStatus() == controllerstatus.offline));
                    // A set that waits on a controller that does not answer fails after the time
                    // limit, and leaves no status handler behind.
                    Assert.True(client.SetActiveLaser(1));
                    // The controller was disconnected above, so this waiting set cannot be
                    // applied.
                    Assert.False(client.SetDesiredPower(9.0, true));

                    Assert.True(client.SetActiveControllerByName(badAddress.Name));
                    // Fails within the shorter limit on the bad address.
                    Assert.False(client.ConnectAndWait(500));
                    Assert.Equal(controllerstatus.badipaddress, client.GetControllerStatus());

                    // A name the main window no longer lists, as after Device Setup removed it.
                    Laser_ReceiverServiceBase.Controllers.Remove(badAddress.Name);
                    Assert.Equal(controllerstatus.unknown, client.GetControllerStatus());
                });
                // Reads the backing delegate of LaserControllerBase's StatusChanged event on the
                // 2012's controller, to check that no handler still points at a service object
                // after the failed waiting set.
                Delegate handlers = (Delegate)typeof(LaserControllerBase).GetField("StatusChangedEvent", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(((ucControllerLaser)app.Panel(Om2012)).Controller);
                Assert.DoesNotContain(handlers.GetInvocationList(), handler => handler.Target is Laser_ReceiverServiceBase);
            }
        }

        [Fact]
        public void ModulatorAndDriverAmpCallsReachOnlyA5110YWhoseLaserIsAlways2()
        {
            using (App app = new App(Om2012, Om5110Y))
            {
                ILaser_ReceiverService client = app.Open<ILaser_ReceiverService>(FullAddress);
                App.Call(() =>
                {
                    Assert.True(client.SetActiveControllerByName(Om2012.Name));
                    // The 2012 is not a 5110Y, so the modulator and driver amp calls fail and the
                    // optical power adjustment reads NaN.
                    Assert.False(client.IsActiveControllerChosen5110Y());
                    Assert.False(client.SetDesiredSlope(modulatorenum.XI, slope.negative));
                    Assert.False(client.SetDesiredStep("XI D1", 90));
                    Assert.True(double.IsNaN(client.GetOpticalPowerAdjustment()));

                    Assert.True(client.SetActiveControllerByName(Om5110Y.Name));
                    Assert.True(client.IsActiveControllerChosen5110Y());
                    // Laser 1 is asked for, yet the serial shows that laser 2 is the one used.
                    Assert.True(client.SetActiveLaser(1));
                    Assert.Equal(Om5110Y.Mac + "-2", client.GetLaserInformation().Serial);
                    Assert.True(client.ConnectAndWait(5000));

                    Assert.True(client.SetDesiredModulatorMode(modulatormode.DP_QPSK));
                    Assert.True(client.SetDesiredControlMode(modulatorenum.XI, controlmode.voltage));
                    Assert.True(client.SetDesiredVoltage(modulatorenum.XI, 2.5));
                    Assert.True(client.SetDesiredSlope(modulatorenum.XI, slope.negative));
                    Assert.True(client.SetDesiredOffset(modulatorenum.YQ, 0.3));
                    Assert.True(client.SetDesiredStep("XI D1", 90));
                    Assert.True(client.SetOpticalPowerAdjustment(0.29));
                    // The status cycle applies all these sets, so they are polled together until
                    // every one holds.
                    Assert.True(Eventually(() => client.GetActualModulatorMode() == modulatormode.DP_QPSK
                        && client.GetActualControlMode(modulatorenum.XI) == controlmode.voltage
                        && client.GetActualVoltage(modulatorenum.XI) == 2.5
                        && client.GetActualSlope(modulatorenum.XI) == slope.negative
                        && client.GetActualOffset(modulatorenum.YQ) == 0.3
                        && client.GetActualStep("XI D1") == 90
                        && client.GetOpticalPowerAdjustment() == 0.29));

                    // Reset brings the YQ offset set above back to 0.
                    Assert.True(client.Reset());
                    Assert.True(Eventually(() => client.GetActualOffset(modulatorenum.YQ) == 0));
                });
            }
        }

        [Fact]
        public void BasicContractSharesOneSelectionWhileFullContractClientsKeepTheirOwn()
        {
            using (App app = new App(Om2012, Om2210))
            {
                ILaser_ReceiverServiceBasic basicA = app.Open<ILaser_ReceiverServiceBasic>(BasicAddress);
                ILaser_ReceiverServiceBasic basicB = app.Open<ILaser_ReceiverServiceBasic>(BasicAddress);
                ILaser_ReceiverService fullA = app.Open<ILaser_ReceiverService>(FullAddress);
                ILaser_ReceiverService fullB = app.Open<ILaser_ReceiverService>(FullAddress);
                App.Call(() =>
                {
                    // Basic clients share one choice of controller and laser. A chooses and B acts
                    // on the same laser, and when B chooses again, A sees the new choice.
                    Assert.True(basicA.SetActiveControllerByName(Om2012.Name));
                    Assert.True(basicA.SetActiveLaser(2));
                    Assert.True(basicA.ConnectAndWait(5000));
                    // The other client works on the same controller and laser without choosing.
                    Assert.Equal(Om2012.IP, basicB.GetIP());
                    Assert.True(basicB.SetDesiredChannel(4, true));
                    Assert.Equal(4, basicA.GetActualChannel());
                    Assert.Equal(Om2012.Mac + "-2", basicA.GetLaserInformation().Serial);
                    Assert.True(basicB.SetActiveControllerByIPAddress(Om2210.IP));
                    Assert.Equal(Om2210.IP, basicA.GetIP());

                    // Each full contract client keeps its own choice, so two different controllers
                    // stay chosen at the same time.
                    Assert.True(fullA.SetActiveControllerByName(Om2012.Name));
                    Assert.True(fullB.SetActiveControllerByName(Om2210.Name));
                    Assert.Equal(Om2012.IP, fullA.GetIP());
                    Assert.Equal(Om2210.IP, fullB.GetIP());
                    Assert.Equal(controllertype.om2012, fullA.GetModel());
                });
            }
        }

        [Fact]
        public void PolarizationIsInitializedToggledSetInAndOutThroughTheService()
        {
            using (App app = new App(Om2210))
            {
                ILaser_ReceiverService client = app.Open<ILaser_ReceiverService>(FullAddress);
                App.Call(() =>
                {
                    Assert.True(client.SetActiveControllerByName(Om2210.Name));
                    Assert.True(client.ConnectAndWait(5000));
                    // Unknown until initialized; then each call moves to the next state in turn:
                    // FirstIn, SecondIn, BothIn, BothOut.
                    Assert.Equal(polarization.Unknown, client.GetPolarization());
                    client.InitializePolarization();
                    Assert.Equal(polarization.FirstIn, client.GetPolarization());
                    client.TogglePolarization();
                    Assert.Equal(polarization.SecondIn, client.GetPolarization());
                    client.SetPolarizationIn();
                    Assert.Equal(polarization.BothIn, client.GetPolarization());
                    client.SetPolarizationOut();
                    Assert.Equal(polarization.BothOut, client.GetPolarization());
                });
            }
        }

        /// <summary>
        /// A toggle before the polarizers are initialized, or any change while the 2210 is not
        /// running, fails: the state stays unknown and the 2210's panel says so.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void FailedPolarizationChangeShowsInThe2210Panel(bool running)
        {
            // With running true, a toggle comes after connecting but before initializing; with
            // false, an initialize comes while not connected.
            using (App app = new App(Om2210))
            {
                ILaser_ReceiverService client = app.Open<ILaser_ReceiverService>(FullAddress);
                App.Call(() =>
                {
                    Assert.True(client.SetActiveControllerByName(Om2210.Name));
                    if (running)
                    {
                        Assert.True(client.ConnectAndWait(5000));
                        client.TogglePolarization();
                    }
                    else
                    {
                        client.InitializePolarization();
                    }
                    Assert.Equal(polarization.Unknown, client.GetPolarization());
                });

                ucController panel = app.Panel(Om2210);
                // Private status bar labels of the panel, read by reflection.
                ToolStripStatusLabel status = Field<ToolStripStatusLabel>(panel, "statusBarControllerStatus");
                ToolStripStatusLabel warning = Field<ToolStripStatusLabel>(panel, "tsslWarningBox");
                Assert.True(Ui.WaitUntil(() => status.Text == "Unable to change polarization"), "status bar shows: " + status.Text);
                // Available is true while the warning label is shown.
                Assert.True(warning.Available);
            }
        }

        /// <summary>
        /// Closing the main window, or only disposing it, ends the service and stops the
        /// controllers, so the next window can host the service again.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ClosingTheMainWindowEndsTheServiceAndStopsTheControllers(bool close)
        {
            using (App app = new App(Om2012))
            {
                ILaser_ReceiverService client = app.Open<ILaser_ReceiverService>(FullAddress);
                App.Call(() =>
                {
                    Assert.True(client.SetActiveControllerByName(Om2012.Name));
                    Assert.True(client.ConnectAndWait(5000));
                });
                // Taken before the window goes, so the controller can still be checked once its
                // panel is disposed.
                LaserControllerBase controller = ((ucControllerLaser)app.Panel(Om2012)).Controller;

                // With close true the window is closed and then disposed; with false it is only
                // disposed, which must stop the service and controllers just the same.
                if (close)
                    app.Form.Close();
                app.Form.Dispose();

                // The controller connected above is stopped.
                Assert.Equal(ControllerStatus.offline, controller.Status);
                // Mono's client connects as the channel is made and reports the refused
                // connection as it is; .NET reports it as a CommunicationException on the call.
                Exception refused = Record.Exception(() => app.Open<ILaser_ReceiverService>(FullAddress).GetControllers());
                Assert.True(refused is SocketException || refused is CommunicationException, "the call gave " + refused);
            }
        }

        /// <summary>
        /// Polls from the worker thread for a value that the controller's status cycle applies.
        /// </summary>
        private static bool Eventually(Func<bool> condition)
        {
            // Gives up after 10 seconds, checking every 50 ms, and returns false instead of
            // throwing so that the caller's Assert fails. It sleeps the worker thread while the UI
            // thread keeps pumping in Call.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }

        private static T Field<T>(object owner, string name)
        {
            // The field is looked up on ucController, so private fields declared there are found
            // whatever subclass owner is.
            return (T)typeof(ucController).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private sealed class Device
        {
            public readonly string Name, Mac, IP;
            public readonly controllertype Type;

            public Device(string name, string mac, string ip, controllertype type)
            {
                Name = name; Mac = mac; IP = ip; Type = type;
            }
        }

        /// <summary>
        /// The program as test equipment finds it: the given devices saved in ControllerConfig.xml
        /// as Device Setup's OK saves them, the main window shown, and clients of its service.
        /// Disposing closes the clients and the window and puts back the configuration file.
        /// </summary>
        private sealed class App : IDisposable
        {
            /// <summary>
            /// The per-user configuration file; its previous bytes are kept and put back in
            /// Dispose.
            /// </summary>
            private static readonly string ConfigFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\MireTra\LRCP\ControllerConfig.xml";

            private readonly byte[] previousConfig;
            private readonly TestNetwork network;
            private readonly List<ChannelFactory> factories = new List<ChannelFactory>();
            public MainForm Form { get; private set; }

            public App(params Device[] devices)
            {
                // Starts from the ControllerConfig.xml next to the test binaries, which supplies
                // the ControllerType rows looked up below.
                ControllerConfig config = new ControllerConfig();
                config.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ControllerConfig.xml"));
                foreach (Device device in devices)
                {
                    // One Controller row per device; its name fills two columns and the model is
                    // stored as its int value.
                    config.Tables["Controller"].Rows.Add(new object[] { device.Mac, device.Name, device.Name, device.IP, false, "127.0.0.1", "255.0.0.0", (int)device.Type, false });
                    // Rows.Find searches by the table's primary key, here the model, to learn how
                    // many lasers the model has.
                    ControllerConfig.ControllerTypeRow type = (ControllerConfig.ControllerTypeRow)config.Tables["ControllerType"].Rows.Find(device.Type);
                    // One ConfigurationUsageType row per laser, tied to the device by MAC and
                    // laser number; the first test reads laser 1's row back.
                    for (int laser = 1; laser <= type.MaxLasers; ++laser)
                        config.Tables["ConfigurationUsageType"].Rows.Add(new object[] { null, 1, 1, device.Mac, laser });
                }
                // Only the devices' addresses are put on the test network.
                network = TestNetwork.At(devices.Select(d => d.IP).ToArray());
                Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
                previousConfig = File.Exists(ConfigFile) ? File.ReadAllBytes(ConfigFile) : null;
                config.WriteXml(ConfigFile);

                // A service host that could not open reports in the status grid. Another test run
                // on this machine may hold the ports for a while.
                DateTime end = DateTime.Now.AddSeconds(30);
                // Each attempt shows a new window, and any row in its status grid is a service
                // host error. Such a window is disposed and another tried after a one-second
                // pause, for up to 30 seconds.
                while (true)
                {
                    Form = new MainForm();
                    Form.Show();
                    Application.DoEvents();
                    DataGridView statusGrid = (DataGridView)Form.Controls.Find("dgvStatus", true).Single();
                    string[] errors = statusGrid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value + ": " + row.Cells[2].Value).ToArray();
                    if (errors.Length == 0)
                        break;
                    if (DateTime.Now > end)
                    {
                        // On timeout the App is disposed first, so the file and network are put
                        // back before the assertion fails listing the errors.
                        Dispose();
                        Assert.Empty(errors);
                    }
                    Form.Dispose();
                    // The condition is always false, so this only pumps the UI for one second.
                    Ui.WaitUntil(() => false, 1000);
                }
            }

            public ucController Panel(Device device)
            {
                // Controllers is the service base's static list of panels, keyed by name.
                return Laser_ReceiverServiceBase.Controllers[device.Name];
            }

            public T Open<T>(string address)
            {
                // No security, and 30 seconds to send, longer than the waits the tests ask for;
                // each factory is kept so Dispose can close it.
                NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
                binding.SendTimeout = TimeSpan.FromSeconds(30);
                ChannelFactory<T> factory = new ChannelFactory<T>(binding, address);
                factories.Add(factory);
                return factory.CreateChannel();
            }

            /// <summary>
            /// Runs the client calls on a worker thread while this thread pumps the UI; an
            /// assertion failing there fails the test.
            /// </summary>
            public static void Call(Action calls)
            {
                // Waits up to 60 seconds while pumping the UI, then fails with a message if the
                // calls have not finished.
                Task task = Task.Run(calls);
                Assert.True(Ui.WaitUntil(() => task.IsCompleted, 60000), "the service calls did not finish");
                // A fault is rethrown as its first inner exception with the stack trace kept, so
                // the failing assertion itself shows.
                if (task.IsFaulted)
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(task.Exception.InnerException).Throw();
            }

            public void Dispose()
            {
                // Each client is closed within 5 seconds, or aborted if closing throws, before the
                // window that hosts the service goes.
                foreach (ChannelFactory factory in factories)
                {
                    try { factory.Close(TimeSpan.FromSeconds(5)); }
                    catch (Exception) { factory.Abort(); }
                }
                Form.Close();
                Form.Dispose();
                // Puts back the previous configuration, or removes the one the test wrote.
                if (previousConfig != null)
                    File.WriteAllBytes(ConfigFile, previousConfig);
                else
                    File.Delete(ConfigFile);
                network.Dispose();
            }
        }
    }
}
