namespace LaserReceiverControlPanel
{
    partial class ucTransmitter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTransmitter = new DevComponents.DotNetBar.PanelEx();
            this.sldrDAC2 = new DevComponents.DotNetBar.Controls.Slider();
            this.sldrDAC1 = new DevComponents.DotNetBar.Controls.Slider();
            this.sldrDAC0 = new DevComponents.DotNetBar.Controls.Slider();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlTransmitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTransmitter
            // 
            this.pnlTransmitter.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlTransmitter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlTransmitter.Controls.Add(this.sldrDAC2);
            this.pnlTransmitter.Controls.Add(this.sldrDAC1);
            this.pnlTransmitter.Controls.Add(this.sldrDAC0);
            this.pnlTransmitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTransmitter.Location = new System.Drawing.Point(0, 0);
            this.pnlTransmitter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlTransmitter.Name = "pnlTransmitter";
            this.pnlTransmitter.Size = new System.Drawing.Size(1483, 135);
            this.pnlTransmitter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlTransmitter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlTransmitter.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlTransmitter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlTransmitter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlTransmitter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlTransmitter.Style.GradientAngle = 90;
            this.pnlTransmitter.TabIndex = 4;
            // 
            // sldrDAC2
            // 
            this.sldrDAC2.BackgroundStyle.Class = "";
            this.sldrDAC2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldrDAC2.LabelWidth = 100;
            this.sldrDAC2.Location = new System.Drawing.Point(31, 85);
            this.sldrDAC2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sldrDAC2.Maximum = 4095;
            this.sldrDAC2.Name = "sldrDAC2";
            this.sldrDAC2.Size = new System.Drawing.Size(565, 28);
            this.sldrDAC2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldrDAC2.TabIndex = 2;
            this.sldrDAC2.Text = "DAC 2";
            this.sldrDAC2.Value = 0;
            this.sldrDAC2.ValueChanged += new System.EventHandler(this.sldrDAC2_ValueChanged);
            // 
            // sldrDAC1
            // 
            this.sldrDAC1.BackgroundStyle.Class = "";
            this.sldrDAC1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldrDAC1.LabelWidth = 100;
            this.sldrDAC1.Location = new System.Drawing.Point(31, 45);
            this.sldrDAC1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sldrDAC1.Maximum = 4095;
            this.sldrDAC1.Name = "sldrDAC1";
            this.sldrDAC1.Size = new System.Drawing.Size(565, 28);
            this.sldrDAC1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldrDAC1.TabIndex = 1;
            this.sldrDAC1.Text = "DAC 1";
            this.sldrDAC1.Value = 0;
            this.sldrDAC1.ValueChanged += new System.EventHandler(this.sldrDAC1_ValueChanged);
            // 
            // sldrDAC0
            // 
            this.sldrDAC0.BackgroundStyle.Class = "";
            this.sldrDAC0.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldrDAC0.LabelWidth = 100;
            this.sldrDAC0.Location = new System.Drawing.Point(31, 8);
            this.sldrDAC0.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sldrDAC0.Maximum = 4095;
            this.sldrDAC0.Name = "sldrDAC0";
            this.sldrDAC0.Size = new System.Drawing.Size(565, 28);
            this.sldrDAC0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldrDAC0.TabIndex = 0;
            this.sldrDAC0.Text = "DAC 0";
            this.sldrDAC0.Value = 0;
            this.sldrDAC0.ValueChanged += new System.EventHandler(this.sldrDAC0_ValueChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ucTransmitter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTransmitter);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ucTransmitter";
            this.Size = new System.Drawing.Size(1483, 135);
            this.pnlTransmitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevComponents.DotNetBar.PanelEx pnlTransmitter;
        private DevComponents.DotNetBar.Controls.Slider sldrDAC2;
        private DevComponents.DotNetBar.Controls.Slider sldrDAC1;
        private DevComponents.DotNetBar.Controls.Slider sldrDAC0;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
