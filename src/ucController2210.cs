/*
 * Wraps the 2210 laser controller in the panel's laser control. AddModelSpecificControls sizes the
 * laser grid from the config row for this controller type, builds the controller, and fills a
 * two-slot polarizer array from the application settings. It then attaches the status strip and
 * the laser controls, and registers for controller events. Status updates reuse the base handling
 * and add a warning when a polarization change fails.
 */
using System;
using Laser_ReceiverAPI;
using DevComponents.DotNetBar;




namespace LaserReceiverControlPanel
{
    public class ucController2210 : ucControllerLaser
    {
        public LaserController2210 Controller
        {
            get
            {
                return (LaserController2210)controller;
            }
        }

        /// <summary>
        /// Two slots that default to APC and are overwritten in AddModelSpecificControls from the
        /// first two characters of the PolarizationConfiguration setting.
        /// </summary>
        public polarizerconfiguration[] polarizerConfiguration = new polarizerconfiguration[] { polarizerconfiguration.APC, polarizerconfiguration.APC }; 

        /// <summary>
        /// Always passes advancedView false and no calibration parameters to the base.
        /// </summary>
        public ucController2210(string name, string macAddress, string ipAddress, controllertype controllerType, ControllerConfig config, System.Windows.Forms.DataGridView dgvStatus, bool autoStart)
            : base(name, macAddress, ipAddress, controllerType, config, dgvStatus, false, null, autoStart)
        {
            
        }

        /// <summary>
        /// Adds the model specific controls to a base controller.
        /// </summary>
        public override void AddModelSpecificControls()
        {
            this.numberOfLasers = Convert.ToByte(config.Tables["ControllerType"].Rows.Find(controllerType)["MaxLasers"]);
            controller = new LaserController2210(name, controllerType, macAddress, ipAddress, numberOfLasers, "", polarizerConfiguration, false);
            //read the polarization from the settings
            if (Properties.Settings.Default.PolarizationConfiguration[0] == 'A')
            {
                polarizerConfiguration[0] = polarizerconfiguration.APC;
            }
            else
            {
                polarizerConfiguration[0] = polarizerconfiguration.SM;
            }

            if (Properties.Settings.Default.PolarizationConfiguration[1] == 'A')
            {
                polarizerConfiguration[1] = polarizerconfiguration.APC;
            }
            else
            {
                polarizerConfiguration[1] = polarizerconfiguration.SM;
            }
            // Add the status strip
            pnlController.Controls.Add(ssMain);
            AddLaserControls(this.numberOfLasers);
            RegisterForEvents();
        }

        public ucController2210() : base()
        {
            InitializeComponent();
        }

        #region Custom Event Handling

        protected override void ControllerStatusUpdate(object sender, Laser_ReceiverAPI.ControllerStatusEventArgs e)
        {
            // The base runs first, so this message replaces whatever status text the base set.
            base.ControllerStatusUpdate(sender, e);
            if (e.Status == ControllerStatus2210.polarizationchangefailed)
            {
                // Only this status adds handling here; every other status is left to the base.
                statusBarControllerStatus.Text = "Unable to change polarization";
                tsslWarningBox.Visible = true;
            }              
        }            
        #endregion

        private void InitializeComponent()
        {
            this.pnlController.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlController
            // 
            this.pnlController.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlController.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlController.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlController.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlController.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlController.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlController.Style.GradientAngle = 90;
            // 
            // lblConntrollerIs
            // 
            this.lblConntrollerIs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ucController2210
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ucController2210";
            this.pnlController.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
