/*
 * Shows a fixed-size help window whose embedded browser loads an HTML page chosen by the
 * constructor's argument from the current working directory; the Close button only hides the
 * window, so the same instance can be shown again.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LaserReceiverControlPanel
{
    public class HelpComponent : Office2007Form
    {
        private IContainer components;
        private Button btnClose;
        private StyleManager styleManager1;
        private WebBrowser wbHelp;

        public HelpComponent(componenthelptype type)
        {
            this.InitializeComponent();
            // Driver amp, laser and modulator each set a title and page; any other value keeps the
            // "Multicarrier Help" title and the empty relative Url set by InitializeComponent.
            if (type != componenthelptype.driveramp)
            {
                switch (type)
                {
                    case componenthelptype.laser:
                        this.Text = "Laser Help";
                        // The path is built from the working directory, not the executable's
                        // folder, so starting elsewhere misses the page.
                        this.wbHelp.Url = new Uri(Directory.GetCurrentDirectory() + @"\Laser.HTM");
                        return;

                    case componenthelptype.modulator:
                        this.Text = "Modulator Help";
                        this.wbHelp.Url = new Uri(Directory.GetCurrentDirectory() + @"\Modulator.HTM");
                        return;
                }
            }
            else
            {
                this.Text = "Driver Amp Help";
                this.wbHelp.Url = new Uri(Directory.GetCurrentDirectory() + @"\Driver Amp.HTM");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(HelpComponent));
            this.btnClose = new Button();
            this.styleManager1 = new StyleManager(this.components);
            this.wbHelp = new WebBrowser();
            base.SuspendLayout();
            this.btnClose.Location = new System.Drawing.Point(0x198, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Silver;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(0xff, 0xa3, 0x1a));
            this.wbHelp.Dock = DockStyle.Left;
            this.wbHelp.Location = new System.Drawing.Point(0, 0);
            this.wbHelp.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbHelp.Name = "wbHelp";
            this.wbHelp.Size = new System.Drawing.Size(399, 310);
            this.wbHelp.TabIndex = 2;
            this.wbHelp.Url = new Uri("", UriKind.Relative);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CaptionAntiAlias = false;
            base.ClientSize = new System.Drawing.Size(0x1eb, 310);
            base.ControlBox = false;
            base.Controls.Add(this.wbHelp);
            base.Controls.Add(this.btnClose);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            base.FlattenMDIBorder = false;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "HelpComponent";
            base.ShowIcon = false;
            this.Text = "Multicarrier Help";
            base.ResumeLayout(false);
        }
    }
}
