/*
 * A WinForms panel for one networked laser controller: it shows connection state, an interlock
 * light and status text, and has a button that connects or disconnects. The static factory picks a
 * model-specific subclass by controller type. Each constructor stores its settings, calls the
 * virtual AddModelSpecificControls to build the controller and subscribe to its status event, and
 * then starts the controller. Status events are queued onto the UI thread and turned into button
 * colour, text, cursor and warning changes. XML serialization saves the controller only while it
 * is running.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LaserReceiverControlPanel
{
    /// <summary>
    /// Base panel for every controller model, and also the fallback panel for controller types the
    /// factory does not map. It implements IXmlSerializable so that only the controller object is
    /// written.
    /// </summary>
    [Serializable]
    public class ucController : UserControl, System.Xml.Serialization.IXmlSerializable
    {
        #region Properties

        protected string name;
        protected string macAddress;
        protected string ipAddress;
        protected Laser_ReceiverAPI.ControllerConfig config;
        /// <summary>
        /// Keyed by ulong. The nine-argument constructor sets this to null, so code reading it must
        /// allow for that.
        /// </summary>
        protected Dictionary<ulong, AutoMappings> autoMappings;
        protected Laser_ReceiverAPI.controllertype controllerType;
        protected DataGridView dgvStatus;
        /// <summary>
        /// Within this class it is only stored and exposed through IsAutoStart. Start is called in
        /// the constructors whatever its value.
        /// </summary>
        protected bool autoStart;
        [XmlElement]
        public Laser_ReceiverAPI.ControllerBase controller;
        protected bool advancedView;
        protected Laser_ReceiverAPI.CalibrationParameters calibrationParameters;
        protected DevComponents.DotNetBar.PanelEx pnlController;
        protected StatusStrip ssMain;
        protected ToolStripStatusLabel tslblInterlockLabel;
        protected ToolStripStatusLabel toolStripStatusLabel2;
        protected ToolStripStatusLabel tslblInterlock;
        protected ToolStripStatusLabel statusBarControllerStatus;
        protected DevComponents.DotNetBar.LabelX lblConntrollerIs;
        protected Button btnControllerOnOff;
        protected ErrorProvider errorProvider1;
        protected ToolStripStatusLabel tsslWarningBox;
        protected DevComponents.DotNetBar.StyleManager styleManager1;
        private System.ComponentModel.IContainer components;
        #endregion

        [System.Xml.Serialization.XmlIgnore]
        public bool IsAutoStart
        {
            get
            {
                return autoStart;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.ComponentModel.IContainer Components
        {
            get
            {
                return components;
            }
            set
            {
                components = value;
            }
        }

        /// <summary>
        /// Rofin4100 and Trumpf4200 share ucController4000, and Rofin42xx and ROFINDCX share
        /// ucController42xx. Only Pfi5110Y receives autoMappings, advancedView and
        /// calibrationParameters; the other mapped types drop them. An unmapped type gets this base
        /// panel with advancedView forced to true and null calibration parameters, and its
        /// autoMappings is ignored.
        /// </summary>
        public static ucController GetNewController(string name, string macAddress, string ipAddress, Laser_ReceiverAPI.controllertype controllerType, Laser_ReceiverAPI.ControllerConfig config, Dictionary<ulong, AutoMappings> autoMappings, DataGridView dgvStatus, bool advancedView, Laser_ReceiverAPI.CalibrationParameters calibrationParameters, bool autoStart)
        {
            switch (controllerType)
            {
                case Laser_ReceiverAPI.controllertype.HPS2012:
                    return new ucController2012(name, macAddress, ipAddress, controllerType, config, dgvStatus, autoStart);
                case Laser_ReceiverAPI.controllertype.IPG2211:
                    return new ucController2210(name, macAddress, ipAddress, controllerType, config, dgvStatus, autoStart);
                case Laser_ReceiverAPI.controllertype.Rofin4100:
                    return new ucController4000(name, macAddress, ipAddress, controllerType, config, dgvStatus, autoStart);
                case Laser_ReceiverAPI.controllertype.Trumpf4200:
                    return new ucController4000(name, macAddress, ipAddress, controllerType, config, dgvStatus, autoStart);
                case Laser_ReceiverAPI.controllertype.Pfi5110:
                    return new ucController5110(name, macAddress, ipAddress, controllerType, config, dgvStatus, autoStart);
                case Laser_ReceiverAPI.controllertype.Pfi5110Y:
                    return new ucController5110Y(name, macAddress, ipAddress, controllerType, config, autoMappings, dgvStatus, advancedView, calibrationParameters, autoStart);
  	            case Laser_ReceiverAPI.controllertype.Rofin42xx:
                    return new ucController42xx(name, macAddress, ipAddress, controllerType, config, dgvStatus, autoStart);
  	            case Laser_ReceiverAPI.controllertype.ROFINDCX:
                    return new ucController42xx(name, macAddress, ipAddress, controllerType, config, dgvStatus, autoStart);
                default:
                    return new ucController(name, macAddress, ipAddress, controllerType, config, dgvStatus, true, null, autoStart);
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public virtual Laser_ReceiverAPI.ControllerBase Controller
        {
            get { return controller; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public string MacAddress
        {
            get { return macAddress; }
        }


        #region Constructors
        /// <summary>
        /// The fields must be assigned before AddModelSpecificControls, because it builds the
        /// controller from name, type, addresses and calibration parameters. Controller must be
        /// non-null when Start is called, so any override has to assign it.
        /// </summary>
        public ucController(string name, string macAddress, string ipAddress, Laser_ReceiverAPI.controllertype controllerType, Laser_ReceiverAPI.ControllerConfig config, Dictionary<ulong, AutoMappings> autoMappings, DataGridView dgvStatus, bool advancedView, Laser_ReceiverAPI.CalibrationParameters calibrationParameters, bool autoStart)
        {
            this.InitializeComponent();
            this.advancedView = advancedView;
            this.calibrationParameters = calibrationParameters;
            this.name = name;
            this.macAddress = macAddress;
            this.ipAddress = ipAddress;
            this.config = config;
            this.dgvStatus = dgvStatus;
            this.controllerType = controllerType;
            this.autoMappings = autoMappings;
            this.autoStart = autoStart;
            
            AddModelSpecificControls();
            Controller.Start();
        }
        /// <summary>
        /// Same sequence as the ten-argument constructor, except that autoMappings is always null.
        /// </summary>
        public ucController(string name, string macAddress, string ipAddress, Laser_ReceiverAPI.controllertype controllerType, Laser_ReceiverAPI.ControllerConfig config, DataGridView dgvStatus, bool advancedView, Laser_ReceiverAPI.CalibrationParameters calibrationParameters, bool autoStart) 
        {
            this.InitializeComponent();
            this.advancedView = advancedView;
            this.calibrationParameters = calibrationParameters;
            this.name = name;
            this.macAddress = macAddress;
            this.ipAddress = ipAddress;
            this.config = config;
            this.dgvStatus = dgvStatus;
            this.controllerType = controllerType;
            this.autoMappings = null;
            this.autoStart = autoStart;
            AddModelSpecificControls();
            Controller.Start();
        }
        public virtual void AddModelSpecificControls()
        {
            // The base panel drives a generic ControllerBase. Model panels override this to create
            // their own controller, place the status strip and hook the same status handler.
            controller = new Laser_ReceiverAPI.ControllerBase(name, controllerType, macAddress, ipAddress, "", false, calibrationParameters);
            pnlController.Controls.Add(ssMain);
            Controller.ControllerStatusEvent += new EventHandler<Laser_ReceiverAPI.ControllerStatusEventArgs>(laserController_ControllerStatusEvent);
        }
        /// <summary>
        /// Builds the UI only, with no controller, as XmlSerializer needs; ReadXml then supplies
        /// the controller.
        /// </summary>
        public ucController()
        {
            InitializeComponent();
        }
        #endregion
        #region Events
        /// <summary>
        /// The button colour serves as the state. Lime is set only for the running status, so a
        /// click disconnects only while running. Any other colour, including yellow while
        /// connecting, asks the controller to connect.
        /// </summary>
        private void btnControllerOnOff_Click(object sender, EventArgs e)
        {
            if (btnControllerOnOff.BackColor == System.Drawing.Color.Lime)
            {
                controller.Disconnect();
            }
            else
            {
                controller.Connect();
            }
        }
        /// <summary>
        /// BeginInvoke queues ControllerStatusUpdate on the thread that owns the control and
        /// returns without waiting. Once the panel is disposed, the update is dropped.
        /// </summary>
        protected void laserController_ControllerStatusEvent(object sender, Laser_ReceiverAPI.ControllerStatusEventArgs e)
        {
            EventHandler<Laser_ReceiverAPI.ControllerStatusEventArgs> eh = new EventHandler<Laser_ReceiverAPI.ControllerStatusEventArgs>(ControllerStatusUpdate);
            if (eh != null)
            {
                if (!this.IsDisposed)
                    BeginInvoke(eh, new object[] { this, e });
            }

        }

        /// <summary>
        /// The status text is first set to the event message; only the running branch overwrites
        /// it. Connected leaves the wait cursor on until running or a failure status resets it.
        /// Disconnecting changes only the text and cursor, so the button keeps its previous colour.
        /// Lost connection and power-on warnings block in a message box on the UI thread. For
        /// example, a running event with Interlock false shows the forced-off warning and turns the
        /// interlock light red.
        /// </summary>
        protected virtual void ControllerStatusUpdate(object sender, Laser_ReceiverAPI.ControllerStatusEventArgs e)
        {
            statusBarControllerStatus.Text = e.Message;
            if (e.Status == Laser_ReceiverAPI.ControllerStatus.connecting)
            {
                btnControllerOnOff.BackColor = System.Drawing.Color.Yellow;
                btnControllerOnOff.Text = "Connecting...";
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                tsslWarningBox.Visible = false;
            }
            else if (e.Status == Laser_ReceiverAPI.ControllerStatus.disconnecting)
            {
                btnControllerOnOff.Text = "Disconnecting...";
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                tsslWarningBox.Visible = false;
            }
            else if (e.Status == Laser_ReceiverAPI.ControllerStatus.connected)
            {
                btnControllerOnOff.BackColor = System.Drawing.Color.Aquamarine;
                btnControllerOnOff.Text = "Connected...";
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                tsslWarningBox.Visible = false;
            }
            else if (e.Status == Laser_ReceiverAPI.ControllerStatus.running)
            {
                btnControllerOnOff.BackColor = System.Drawing.Color.Lime;
                btnControllerOnOff.Text = "Running";
                this.Cursor = System.Windows.Forms.Cursors.Default;
                if (Controller.Interlock)
                {
                    statusBarControllerStatus.Text = "Running";
                    tslblInterlock.BackColor = System.Drawing.Color.Lime;
                }
                else
                {
                    statusBarControllerStatus.Text = "WARNING!! Interlock is 'OFF'. Lasers forced to 'OFF'";
                    tslblInterlock.BackColor = System.Drawing.Color.Red;
                }
                tsslWarningBox.Visible = false;
            }
            else if (e.Status == Laser_ReceiverAPI.ControllerStatus.lostnetworkconnection)
            {
                MessageBox.Show(String.Format("Communications with the {0} has been lost.  Please verify the network connection.", name));
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else if (e.Status == Laser_ReceiverAPI.ControllerStatus.turnpoweron)
            {
                MessageBox.Show("Please power up the controller by pushing the green button on the front panel.", "Controller warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else if (e.Status == Laser_ReceiverAPI.ControllerStatus.badipaddress)
            {
                tsslWarningBox.Visible = true;
            }
            else if (e.Status == Laser_ReceiverAPI.ControllerStatus.offline)
            {
                btnControllerOnOff.BackColor = System.Drawing.SystemColors.ControlDark;
                btnControllerOnOff.Text = "Offline";
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else if (e.Status == Laser_ReceiverAPI.ControllerStatus.unabletoconnect)
            {

                btnControllerOnOff.BackColor = System.Drawing.SystemColors.ControlDark;
                btnControllerOnOff.Text = "Offline";
                tsslWarningBox.Visible = true;

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else if (e.Status == Laser_ReceiverAPI.ControllerStatus.communicationerror)
            {
                // The communication-error branch expects e.Exception to be an
                // ExceptionCommuicationsError so it can show the command sent and the time waited.
                Laser_ReceiverAPI.ExceptionCommuicationsError ex = (Laser_ReceiverAPI.ExceptionCommuicationsError)e.Exception;
                MessageBox.Show(string.Format("Command Sent     --> {0}\nTime Waited          {1}", ex.OutputCommand, ex.TimeWaited), e.Message, MessageBoxButtons.OK);
            }
        }
        #endregion
        /// <summary>
        /// Virtual, so model panels can stop their own controller or extra resources.
        /// </summary>
        public virtual void StopController()
        {
            Controller.Stop();
        }

        #region IXmlSerializable Members

        /// <summary>
        /// Returns null, which IXmlSerializable allows when no schema is supplied.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// An empty element means WriteXml had nothing to save, so the reader moves past it and the
        /// controller is left unchanged. Otherwise the inner element is read as a
        /// LaserControllerBase and the closing tag is consumed, leaving the reader after this
        /// element.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Laser_ReceiverAPI.LaserControllerBase));

            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty)
                return;

            controller = (Laser_ReceiverAPI.LaserControllerBase)serializer.Deserialize(reader);

            reader.ReadEndElement();
        }
        /// <summary>
        /// Writes the controller only if it is a LaserControllerBase whose status is running;
        /// otherwise the element stays empty, which ReadXml skips. A panel saved while offline
        /// therefore reloads with no controller.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Laser_ReceiverAPI.LaserControllerBase));
            if (controller is Laser_ReceiverAPI.LaserControllerBase)
            {
                if (controller.Status == Laser_ReceiverAPI.ControllerStatus.running)
                {
                    serializer.Serialize(writer, Controller);
                }
            }
        }

        #endregion

        /// <summary>
        /// components owns errorProvider1 and styleManager1, so disposing it releases them along
        /// with this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Virtual and called first in every constructor, so each field it creates exists before
        /// the settings are stored. ssMain is built here but not added to pnlController;
        /// AddModelSpecificControls adds it. The button starts as Offline with the ControlDark
        /// colour, matching the offline status branch, and the warning box starts hidden until a
        /// bad address or a failed connection shows it.
        /// </summary>
        public virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlController = new DevComponents.DotNetBar.PanelEx();
            this.lblConntrollerIs = new DevComponents.DotNetBar.LabelX();
            this.btnControllerOnOff = new System.Windows.Forms.Button();
            this.ssMain = new System.Windows.Forms.StatusStrip();
            this.tslblInterlockLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslblInterlock = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusBarControllerStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslWarningBox = new System.Windows.Forms.ToolStripStatusLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlController.SuspendLayout();
            this.ssMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // pnlController
            this.pnlController.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlController.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlController.Controls.Add(this.lblConntrollerIs);
            this.pnlController.Controls.Add(this.btnControllerOnOff);
            this.pnlController.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlController.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlController.Location = new System.Drawing.Point(0, 0);
            this.pnlController.Name = "pnlController";
            this.pnlController.Size = new System.Drawing.Size(987, 768);
            this.pnlController.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlController.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlController.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlController.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlController.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlController.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlController.Style.GradientAngle = 90;
            this.pnlController.TabIndex = 0;
            // lblConntrollerIs
            this.lblConntrollerIs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblConntrollerIs.Location = new System.Drawing.Point(15, 5);
            this.lblConntrollerIs.Name = "lblConntrollerIs";
            this.lblConntrollerIs.Size = new System.Drawing.Size(64, 23);
            this.lblConntrollerIs.TabIndex = 72;
            this.lblConntrollerIs.Text = "Controller is";
            // btnControllerOnOff
            this.btnControllerOnOff.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnControllerOnOff.Location = new System.Drawing.Point(85, 5);
            this.btnControllerOnOff.Name = "btnControllerOnOff";
            this.btnControllerOnOff.Size = new System.Drawing.Size(85, 23);
            this.btnControllerOnOff.TabIndex = 71;
            this.btnControllerOnOff.Text = "Offline";
            this.btnControllerOnOff.UseVisualStyleBackColor = false;
            this.btnControllerOnOff.Click += new System.EventHandler(this.btnControllerOnOff_Click);
            // ssMain
            this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslblInterlockLabel,
            this.toolStripStatusLabel2,
            this.tslblInterlock,
            this.statusBarControllerStatus,
            this.tsslWarningBox});
            this.ssMain.Location = new System.Drawing.Point(0, 746);
            this.ssMain.Name = "ssMain";
            this.ssMain.Size = new System.Drawing.Size(1024, 22);
            this.ssMain.TabIndex = 13;
            this.ssMain.Text = "statusStrip1";
            // tslblInterlockLabel
            this.tslblInterlockLabel.Name = "tslblInterlockLabel";
            this.tslblInterlockLabel.Size = new System.Drawing.Size(53, 17);
            this.tslblInterlockLabel.Text = "Interlock";
            // toolStripStatusLabel2
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // tslblInterlock
            this.tslblInterlock.ActiveLinkColor = System.Drawing.Color.DarkGreen;
            this.tslblInterlock.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tslblInterlock.Name = "tslblInterlock";
            this.tslblInterlock.Size = new System.Drawing.Size(13, 17);
            this.tslblInterlock.Text = "  ";
            // statusBarControllerStatus
            this.statusBarControllerStatus.AutoToolTip = true;
            this.statusBarControllerStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusBarControllerStatus.Name = "statusBarControllerStatus";
            this.statusBarControllerStatus.Size = new System.Drawing.Size(921, 17);
            this.statusBarControllerStatus.Spring = true;
            this.statusBarControllerStatus.Text = "Offline";
            this.statusBarControllerStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // tsslWarningBox
            this.tsslWarningBox.BackColor = System.Drawing.Color.Red;
            this.tsslWarningBox.Name = "tsslWarningBox";
            this.tsslWarningBox.Size = new System.Drawing.Size(22, 17);
            this.tsslWarningBox.Text = "     ";
            this.tsslWarningBox.Visible = false;
            // errorProvider1
            this.errorProvider1.ContainerControl = this;
            // styleManager1
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(163)))), ((int)(((byte)(26))))));
            // ucController
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlController);
            this.Name = "ucController";
            this.Size = new System.Drawing.Size(987, 768);
            this.pnlController.ResumeLayout(false);
            this.ssMain.ResumeLayout(false);
            this.ssMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
