using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using Laser_ReceiverAPI;
using optametra_utilities;

namespace LaserReceiverControlPanel
{
    /// <summary>
    /// The main window: one tab per configured controller above the status grid that every
    /// controller panel writes its messages to. It also hosts the remote service.
    /// </summary>
    public partial class MainForm : Form
    {
        private static readonly string configFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\MireTra\\LRCP";
        private static readonly string calibrationParametersFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\BeltaraApplications\\LRCP\\CalibrationParameters.xml";

        private ControllerConfig config;
        private SerializableDictionary<ulong, AutoMappings> autoMappings;
        private CalibrationParameters calibrationParameters;
        private readonly List<ucController> controllerPanels = new List<ucController>();
        private readonly List<ServiceHost> serviceHosts = new List<ServiceHost>();

        public MainForm()
        {
            InitializeComponent();

            // The data folders the panels and dialogs read and write; none of them creates its own.
            Directory.CreateDirectory(configFolder);
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\TekApplications\\LRCP");
            Directory.CreateDirectory(Path.GetDirectoryName(calibrationParametersFile));
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TekApplications\\OUI");
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\BeltaraApplications\\OUI");
            if (!File.Exists(configFolder + "\\ControllerConfig.xml"))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ControllerConfig.xml"), configFolder + "\\ControllerConfig.xml");

            config = new ControllerConfig();
            config.ReadXml(configFolder + "\\ControllerConfig.xml");
            autoMappings = AutoMappings.ReadXMLFile();
            if (autoMappings == null)
            {
                autoMappings = AutoMappings.CreateDefaultAutoSettings();
                AutoMappings.WriteAsXml(autoMappings);
            }
            calibrationParameters = CalibrationParameters.ReadXMLFile(calibrationParametersFile);

            Laser_ReceiverServiceBase.ATEValueChangedEvent += Laser_ReceiverServiceBase_ATEValueChangedEvent;
            BuildControllerPanels();
            OpenServiceHost(typeof(Laser_ReceiverService), typeof(ILaser_ReceiverService), Properties.Settings.Default.ServicePort);
            OpenServiceHost(typeof(Laser_ReceiverServiceBasic), typeof(ILaser_ReceiverServiceBasic), Properties.Settings.Default.ServiceBasicPort);
        }

        /// <summary>
        /// One panel and tab per Controller row. Only laser controller panels can be driven
        /// through the remote service, so only those are listed in its Controllers under their
        /// device name.
        /// </summary>
        private void BuildControllerPanels()
        {
            Dictionary<string, ucController> serviceControllers = new Dictionary<string, ucController>();
            foreach (ControllerConfig.ControllerRow row in config.Tables["Controller"].Rows)
            {
                ucController panel = ucController.GetNewController(row.FriendlyName, row.MacAddress, row["IPAddress"].ToString(), (controllertype)row.ControllerType,
                                                                    config, autoMappings, dgvStatus, Properties.Settings.Default.AdvancedView, calibrationParameters, row.AutoStart);
                TabPage page = new TabPage(row.FriendlyName);
                page.AutoScroll = true;
                page.Controls.Add(panel);
                tabControllers.TabPages.Add(page);
                controllerPanels.Add(panel);
                ucControllerLaser laserPanel = panel as ucControllerLaser;
                if (laserPanel != null)
                {
                    serviceControllers[panel.Controller.DeviceName] = panel;
                    // The laser types are known once the controller is made.
                    foreach (ucLaser laser in laserPanel.laserControls.Values)
                    {
                        laser.AdjustSizeBasedOnLaserType();
                        // Bound before its handles exist, the usage type box shows the saved type
                        // after Device Setup as at the start.
                        laser.BindingContext = new BindingContext();
                    }
                    laserPanel.LaserUsageTypeChangedEvent += laserPanel_LaserUsageTypeChangedEvent;
                }
                // Status events reach the panel through its window handle, so it must exist
                // before the controller connects, even while its tab has never been shown.
                IntPtr handle = panel.Handle;
            }
            Laser_ReceiverServiceBase.Controllers = serviceControllers;

            foreach (ucController panel in controllerPanels)
                if (panel.IsAutoStart)
                    panel.Controller.Connect();
        }

        private void StopControllers()
        {
            foreach (ucController panel in controllerPanels)
            {
                panel.StopController();
                panel.Parent.Dispose();
            }
            controllerPanels.Clear();
        }

        private void OpenServiceHost(Type serviceType, Type contractType, int port)
        {
            ServiceHost host = new ServiceHost(serviceType);
            host.AddServiceEndpoint(contractType, new NetTcpBinding(SecurityMode.None), String.Format("net.tcp://localhost:{0}/{1}", port, serviceType.Name));
            try
            {
                host.Open();
                serviceHosts.Add(host);
            }
            catch (Exception ex)
            {
                dgvStatus.Rows.Add(serviceType.Name, "Error", ex.Message);
            }
        }

        /// <summary>
        /// Raised on a service thread; the laser panel queues its own updates onto the UI thread.
        /// </summary>
        private void Laser_ReceiverServiceBase_ATEValueChangedEvent(object sender, ATEValueChangedEventArgs e)
        {
            ucControllerLaser panel = (ucControllerLaser)Laser_ReceiverServiceBase.Controllers[e.ActiveController];
            panel.RefreshLaserSettingsForRxTest(panel.Controller.Lasers[e.ActiveLaser]);
        }

        /// <summary>
        /// Raised before the laser's configuration row holds the new usage type, and on a service
        /// thread when the service sets it, so the configuration is saved afterwards on the UI
        /// thread. The service writes the row itself; a choice made in the panel reaches the row
        /// when the panel validates its controls. A panel nobody has worked in, whose box is only
        /// binding, is left as it is.
        /// </summary>
        private void laserPanel_LaserUsageTypeChangedEvent(object sender, LaserUsageTypeChangedEventArgs e)
        {
            ucLaser laser = ((ucControllerLaser)sender).laserControls[e.LaserNumber];
            BeginInvoke((MethodInvoker)delegate
            {
                if (laser.ActiveControl != null)
                    laser.ValidateChildren();
                config.WriteXml(configFolder + "\\ControllerConfig.xml");
            });
        }

        private void deviceSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (DeviceSetup deviceSetup = new DeviceSetup())
            {
                if (deviceSetup.ShowDialog(this) != DialogResult.OK)
                    return;
                // Focus leaves the tabs first; Mono's tab control fails when the tab that holds
                // the focus is disposed.
                ActiveControl = tabControllers;
                StopControllers();
                config = deviceSetup.Controllers;
                BuildControllerPanels();
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseServiceAndControllers();
        }

        /// <summary>
        /// Also run from Dispose, which raises no FormClosing; a second run finds nothing left to
        /// close.
        /// </summary>
        private void CloseServiceAndControllers()
        {
            Laser_ReceiverServiceBase.ATEValueChangedEvent -= Laser_ReceiverServiceBase_ATEValueChangedEvent;
            StopControllers();
            foreach (ServiceHost host in serviceHosts)
                host.Abort();
            serviceHosts.Clear();
        }
    }
}
