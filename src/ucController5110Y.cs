/*
 * Builds the panel for a 5110Y controller. It places a modulator panel at the top right, a
 * modulator driver-amp panel below on the left and a single laser panel at the top left. Events
 * from the controller and the static ATE service events are posted to the UI thread with
 * BeginInvoke, and nothing is posted once the control is disposed. ControllerStatusUpdate enables
 * or disables the sub-panels as the connection changes. While the initial configuration is saved,
 * it shows a spinner and message and disables the whole control. The static subscriptions are made
 * in AddModelSpecificControls and removed in Dispose.
 */
using System;
using System.Collections.Generic;
using Laser_ReceiverAPI;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Net.Sockets;
using DevComponents.DotNetBar;

namespace LaserReceiverControlPanel
{
    public class ucController5110Y : ucControllerLaser
    {
        /// <summary>
        /// Null until AddModulator runs; the ATE and status handlers check it before use.
        /// </summary>
        protected ucYYModulator modulator;
        protected ucModulatorDriverAmp modulatorDriverAmp;
        /// <summary>
        /// Created in InitializeComponent, which AddModelSpecificControls calls, so it is null
        /// before then.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CircularProgress cpSaveInitialConfiguration;
        private DevComponents.DotNetBar.LabelX lblInitializationMessage;
        private System.ComponentModel.IContainer components;

        public LaserController5110Y Controller
        {
            get { return (LaserController5110Y)controller; }
        }

        public ucController5110Y(string name, string macAddress, string ipAddress, controllertype controllerType, ControllerConfig config, Dictionary<ulong, AutoMappings> autoMappings, DataGridView dgvStatus, bool advancedView, CalibrationParameters calibrationParameters, bool autoStart)
            : base(name, macAddress, ipAddress, controllerType, config, autoMappings, dgvStatus, advancedView, calibrationParameters, autoStart)
        {
            // Kept so that AddModelSpecificControls can pass it to the LaserController5110Y it
            // creates.
            this.calibrationParameters = calibrationParameters;
        }

        public override void AddModelSpecificControls()
        {
            // Must run first, because it creates the spinner and message label and styles
            // pnlController before other controls are added.
            InitializeComponent();
            numberOfLasers = Convert.ToByte(config.Tables["ControllerType"].Rows.Find(controllerType)["MaxLasers"]);
            controller = new LaserController5110Y(name, controllerType, macAddress, ipAddress, numberOfLasers, "", advancedView, LaserReceiverControlPanel.Properties.Settings.Default.OpticalPowerOffset, calibrationParameters);
            this.pnlController.Controls.Add(this.ssMain);
            // Order matters here. AddModulator and AddModulatorDriverAmp each clear laserControls,
            // so AddLaserControl has to run last for its laser entry to stay in the dictionary.
            this.AddModulator(true);
            this.AddModulatorDriverAmp(true, advancedView);
            this.AddLaserControl();
            RegisterForEvents();
            this.Controller.ModulatorStatusChangedEvent += new EventHandler<ModulatorStatusEventArgs>(Controller_ModulatorStatusChangedEvent);
            this.Controller.ModulatorDriverAmpStatusChangedEvent += new EventHandler<ModulatorDriverAmpStatusEventArgs>(Controller_ModulatorDriverAmpStatusChangedEvent);

            // These are static service events, so every instance subscribes on the shared event,
            // and Dispose unsubscribes.
            Laser_ReceiverServiceBase.ATEModulatorValueChangedEvent += new EventHandler<ATEModulatorChangedEventArgs>(Laser_ReceiverServiceBase_ATEModulatorValueChangedEvent);
            Laser_ReceiverServiceBase.ATEDriverAmpValueChangedEvent += new EventHandler<ATEDriverAmpChangedEventArgs>(Laser_ReceiverServiceBase_ATEDriverAmpValueChangedEvent);
        }

        private void Laser_ReceiverServiceBase_ATEDriverAmpValueChangedEvent(object sender, ATEDriverAmpChangedEventArgs e)
        {
            // Wraps the handler in a delegate and posts it with this control and the event args to
            // the UI thread, without waiting for it to run. It is skipped after disposal, because
            // BeginInvoke on a disposed control throws.
            EventHandler<ATEDriverAmpChangedEventArgs> d = UpdateDriverAmpFromATE;
            if (d != null)
            {
                object[] pList = { this, e };

                if (!IsDisposed)
                {
                    BeginInvoke(d, pList);
                }
            }
        }

        private void Laser_ReceiverServiceBase_ATEModulatorValueChangedEvent(object sender, ATEModulatorChangedEventArgs e)
        {
            // Same pattern as the driver-amp handler: the modulator refresh is queued on the UI
            // thread, and only while the control is not disposed.
            EventHandler<ATEModulatorChangedEventArgs> d = UpdateModulatorFromATE;
            if (d != null)
            {
                object[] pList = { this, e };

                if (!IsDisposed)
                {
                    BeginInvoke(d, pList);
                }
            }
        }

        private void UpdateModulatorFromATE(object sender, ATEModulatorChangedEventArgs e)
        {
            if (modulator != null)
            {
                // Runs on the UI thread, queued by the ATE modulator event handler.
                modulator.UpdateFromATE();
            }
        }

        private void UpdateDriverAmpFromATE(object sender, ATEDriverAmpChangedEventArgs e)
        {
            if (modulatorDriverAmp != null)
            {
                modulatorDriverAmp.UpdateFromATE();
            }
        }

        protected void AddLaserControl()
        {
            // Splits the panel into a 2x2 grid. For example, a 900x535 panel gives cells of 450 by
            // (535-135)/2 = 200.
            int parentWidth = this.pnlController.Width / 2;
            int parentHeight = (this.pnlController.Height - 135) / 2;

            this.laserControls.Clear();
            // Enumerates a copy of the collection, since removing from Controls while enumerating
            // it directly would fail. The exact type comparison leaves subclasses of ucLaser in
            // place.
            foreach (Control Control in new System.Collections.ArrayList(pnlController.Controls))
            {
                if (Control.GetType() == typeof(ucLaser))
                {
                    pnlController.Controls.RemoveByKey(Control.Name);
                }
            }

            System.Drawing.Point loc = new System.Drawing.Point(0, (40));
            // Runs exactly once, with j = 2, so the only laser panel is keyed 2 in laserControls
            // and named "ucLaser2".
            for (byte j = 2; j < 3; j++)
            {
                laserControls.Add(j, new ucLaser(Controller, j, macAddress, config, false, System.Drawing.Color.DarkRed));
                this.pnlController.Controls.Add(this.laserControls[j]); ;
                // Starts disconnected and disabled; connection status events turn it on later.
                this.laserControls[j].Connected = false;
                this.laserControls[j].Enabled = false; ;
                this.laserControls[j].Location = loc;
                this.laserControls[j].Name = string.Format("ucLaser{0}", j);
                // Leaves a 15-pixel gap; with the 450x200 cell above, the laser panel is 435x185
                // at (0,40).
                this.laserControls[j].Size = new System.Drawing.Size(parentWidth - 15, parentHeight - 15);
                this.laserControls[j].TabIndex = 5;
                this.laserControls[j].LaserController = this.Controller;
            }
        }

        private void Controller_ModulatorStatusChangedEvent(object sender, ModulatorStatusEventArgs e)
        {
            // Posts ModulatorDataUpdate to the UI thread so that the modulator panel reads its new
            // values there.
            EventHandler<ModulatorStatusEventArgs> d = ModulatorDataUpdate;
            if (d != null)
            {
                // Method is being invoked from a different thread than the one
                // the form was created on.
                object[] pList = { this, e };

                // Only process Begin/EndInvoke if the form 
                // is valid. It is possible that the user has exited the form
                // which would throw an exception.
                if (!IsDisposed)
                {
                    BeginInvoke(d, pList);
                }
            }
        }

        private void Controller_ModulatorDriverAmpStatusChangedEvent(object sender, ModulatorDriverAmpStatusEventArgs e)
        {
            // Posts BiasAmplifierDataUpdate to the UI thread so that the driver-amp panel
            // refreshes there.
            EventHandler<ModulatorDriverAmpStatusEventArgs> d = BiasAmplifierDataUpdate;
            if (d != null)
            {
                // Method is being invoked from a different thread than the one
                // the form was created on.
                object[] pList = { this, e };

                // Only process Begin/EndInvoke if the form 
                // is valid. It is possible that the user has exited the form
                // which would throw an exception.
                if (!IsDisposed)
                {
                    BeginInvoke(d, pList);
                }
            }
        }

        protected override void ControllerStatusUpdate(object sender, ControllerStatusEventArgs e)
        {
            // The base handler runs first; the model-specific panels are updated after it.
            base.ControllerStatusUpdate(sender, e);
            
            if (e.Status == ControllerStatus.connected)
            {
                if (modulator != null) //assumes if user can connect, ATE has registered device so need to allow user to start/stop/view properties
                {
                    modulator.Connected = true;
                }
                if (modulatorDriverAmp != null)
                {
                    // Cleared on every connect, so the driver-amp panel treats its defaults as not
                    // yet registered for the new session.
                    modulatorDriverAmp.DefaultsRegistered = false;
                    modulatorDriverAmp.Connected = true;
                }
            }
            else if (e.Status == ControllerStatus.connecting)
            {
            }
            else if (e.Status == ControllerStatusModulator.SavingInitialConfiguration)
            {
                if (cpSaveInitialConfiguration != null)
                {
                    cpSaveInitialConfiguration.Visible = true;
                    // Shows the spinner at half value with its animation running while the save is
                    // in progress.
                    cpSaveInitialConfiguration.Value = 50;
                    cpSaveInitialConfiguration.IsRunning = true;
                }

                if (lblInitializationMessage != null)
                {
                    lblInitializationMessage.Visible = true;
                }

                // Disables the whole control until FinishedSavingInitialConfiguration arrives, so
                // the user cannot act during the save.
                this.Enabled = false;
            }
            else if (e.Status == ControllerStatusModulator.FinishedSavingInitialConfiguration)
            {
                if (cpSaveInitialConfiguration != null)
                {
                    cpSaveInitialConfiguration.Visible = false;
                    cpSaveInitialConfiguration.IsRunning = false;
                }

                if (lblInitializationMessage != null)
                {
                    lblInitializationMessage.Visible = false;
                }

                // Re-enables the control that SavingInitialConfiguration disabled.
                this.Enabled = true;
            }
            else if (e.Status == ControllerStatus.running)
            {
                if (modulator != null)
                {
                    modulator.Connected = true;
                }
                if (modulatorDriverAmp != null)
                {
                    modulatorDriverAmp.Connected = true;
                }
            }
            else if (e.Status == ControllerStatus.disconnecting)
            {
               
                if (modulator != null)
                {
                    // Disconnecting both disables and disconnects each sub-panel, whereas running
                    // only marks them connected.
                    modulator.Enabled = false;
                    modulator.Connected = false;
                }
                if (modulatorDriverAmp != null)
                {
                    modulatorDriverAmp.Enabled = false;
                    modulatorDriverAmp.Connected = false;
                }
            }
            else if (e.Status == ControllerStatus.offline)
            {
                if (modulator != null)
                {
                    modulator.Enabled = false;
                    modulator.Connected = false;
                    if (modulatorDriverAmp != null)
                    {
                        modulatorDriverAmp.Enabled = false; 
                    }
                    modulatorDriverAmp.Connected = false;
                }
            }
            else if (e.Status == ControllerStatusModulator.ModulatorCalibrationSucceeded || e.Status == ControllerStatusModulator.ModulatorCalibrationFailed || e.Status == ControllerStatusModulator.ModulatorCalibrationStarted)
            {
                // Calibration statuses with an empty message are ignored entirely, including the
                // notice to the modulator.
                if (!string.IsNullOrEmpty(e.Message))
                {
                    if (modulator != null)
                    {
                        // Passes the status on so the modulator panel can show whether calibration
                        // started, succeeded or failed.
                        modulator.CalibrationCompleted(e.Status);
                    }
                    dgvStatus.Rows.Add(controller.DeviceName, "Information", e.Message);
                }
            }
            else
            {
                // Any status without its own branch sets the tooltip and shows the warning box,
                // even when the message is empty. It adds a row to the status grid only when there
                // is a message.
                statusBarControllerStatus.ToolTipText = e.Message;
                tsslWarningBox.Visible = true;

                if (!string.IsNullOrEmpty(e.Message))
                    dgvStatus.Rows.Add(controller.DeviceName, "Information", e.Message);
            }
        }

        protected void ModulatorDataUpdate(object sender, ModulatorStatusEventArgs e)
        {
            // Runs on the UI thread through BeginInvoke from
            // Controller_ModulatorStatusChangedEvent.
            modulator.UpdateValues();
        }

        protected void BiasAmplifierDataUpdate(object sender, ModulatorDriverAmpStatusEventArgs e)
        {
            // Runs on the UI thread through BeginInvoke from
            // Controller_ModulatorDriverAmpStatusChangedEvent.
            modulatorDriverAmp.UpdateValues();
        }

        private void btnControllerOnOff_Click(object sender, EventArgs e)
        {
            // Reads a Lime button colour as the connected state, so a click disconnects; any other
            // colour connects.
            if (btnControllerOnOff.BackColor == System.Drawing.Color.Lime)
            {
                this.Controller.Disconnect();
            }
            else
            {
                this.Controller.Connect();
            }
        }

        public ucController5110Y()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes before base disposal, because a static event keeps a reference to this
            // control and would keep calling into it after it is gone.
            Laser_ReceiverServiceBase.ATEModulatorValueChangedEvent -= Laser_ReceiverServiceBase_ATEModulatorValueChangedEvent;
            Laser_ReceiverServiceBase.ATEDriverAmpValueChangedEvent -= Laser_ReceiverServiceBase_ATEDriverAmpValueChangedEvent;
            base.Dispose(disposing);
        }

        public void AddModulator(bool enabled)
        {
            // Builds the modulator panel from the current controller, so the controller has to
            // exist before this call.
            this.modulator = new LaserReceiverControlPanel.ucYYModulator((LaserController5110Y)controller, config, this.autoMappings, System.Drawing.Color.DarkBlue, advancedView);
            int parentWidth = this.pnlController.Width / 2;
            int parentHeight = (this.pnlController.Height - 135) / 2;

            // Clears laserControls both before and after adding the modulator, which is why
            // AddLaserControl must run after this method.
            this.laserControls.Clear();
            foreach (Control Control in new System.Collections.ArrayList(pnlController.Controls))
            {
                if (Control.GetType() == typeof(ucYYModulator))
                {
                    pnlController.Controls.RemoveByKey(Control.Name);
                }
            }

            System.Drawing.Point loc = new System.Drawing.Point(0, (40));
            // Places the modulator in the top-right cell; with a 450-wide cell it sits at
            // (450,40).
            loc.X += parentWidth;
            modulator.Visible = enabled;
            modulator.Location = loc;
            this.pnlController.Controls.Add(this.modulator);
            this.modulator.Size = new System.Drawing.Size(parentWidth - 15, parentHeight - 15);
            this.modulator.Name = "Modulator";
            this.modulator.Name = "ucYYModulator";
            this.modulator.LaserController = (LaserController5110Y)controller;
            this.modulator.TabIndex = 73;
            this.laserControls.Clear();
        }

        public void AddModulatorDriverAmp(bool enabled, bool AdvancedView)
        {
            // Uses the advancedView field when constructing the panel.
            this.modulatorDriverAmp = new ucModulatorDriverAmp((LaserController5110Y)controller, config, System.Drawing.Color.DarkGreen, advancedView);
            int parentWidth = this.pnlController.Width / 2;
            int parentHeight = (this.pnlController.Height - 135) / 2;

            this.laserControls.Clear();
            // Removes earlier driver-amp panels of exactly this type before adding the new one, so
            // repeated calls do not stack panels.
            foreach (Control Control in new System.Collections.ArrayList(pnlController.Controls))
            {
                if (Control.GetType() == typeof(ucModulatorDriverAmp))
                {
                    pnlController.Controls.RemoveByKey(Control.Name);
                }
            }

            System.Drawing.Point loc = new System.Drawing.Point(0, (30));
            // Places the driver-amp panel in the lower-left cell; with a cell height of 200 it
            // sits at (0,230). No size is set, so it keeps its own size.
            loc.Y += parentHeight;
            modulatorDriverAmp.Visible = enabled;
            modulatorDriverAmp.Location = loc;
            this.pnlController.Controls.Add(this.modulatorDriverAmp);
            this.modulatorDriverAmp.Name = "ucYYModulatorDriverAmp";
            this.modulatorDriverAmp.LaserController = (LaserController5110Y)controller;
            this.modulatorDriverAmp.TabIndex = 73;
            this.laserControls.Clear();
        }

        /// <summary>
        /// Adds the save spinner and message label to pnlController and styles the panel. Each
        /// SetChildIndex(…, 0) call moves a control to the front of the z-order, so the last one
        /// called, lblConntrollerIs, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cpSaveInitialConfiguration = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.lblInitializationMessage = new DevComponents.DotNetBar.LabelX();
            this.pnlController.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlController
            // 
            this.pnlController.Controls.Add(this.cpSaveInitialConfiguration);
            this.pnlController.Controls.Add(this.lblInitializationMessage);
            this.pnlController.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlController.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlController.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlController.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlController.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlController.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlController.Style.GradientAngle = 90;
            this.pnlController.Controls.SetChildIndex(this.lblInitializationMessage, 0);
            this.pnlController.Controls.SetChildIndex(this.cpSaveInitialConfiguration, 0);
            this.pnlController.Controls.SetChildIndex(this.btnControllerOnOff, 0);
            this.pnlController.Controls.SetChildIndex(this.lblConntrollerIs, 0);
            // 
            // lblConntrollerIs
            // 
            this.lblConntrollerIs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // cpSaveInitialConfiguration
            // 
            this.cpSaveInitialConfiguration.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cpSaveInitialConfiguration.Location = new System.Drawing.Point(202, 6);
            this.cpSaveInitialConfiguration.Name = "cpSaveInitialConfiguration";
            this.cpSaveInitialConfiguration.Size = new System.Drawing.Size(36, 22);
            this.cpSaveInitialConfiguration.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.cpSaveInitialConfiguration.TabIndex = 73;
            this.cpSaveInitialConfiguration.UseWaitCursor = true;
            // 
            // lblInitializationMessage
            // 
            this.lblInitializationMessage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblInitializationMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInitializationMessage.Location = new System.Drawing.Point(244, 6);
            this.lblInitializationMessage.Name = "lblInitializationMessage";
            this.lblInitializationMessage.Size = new System.Drawing.Size(654, 23);
            this.lblInitializationMessage.TabIndex = 74;
            this.lblInitializationMessage.Text = "Please wait while your initial device configuration is saved.   The process should take a minute or two...";
            this.lblInitializationMessage.Visible = false;
            // 
            // ucController5110Y
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Components = this.components;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ucController5110Y";
            this.pnlController.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
