namespace LaserReceiverControlPanel
{
    partial class ucReceiver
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
            this.pnlReceiver = new DevComponents.DotNetBar.PanelEx();
            this.lblReceiver = new DevComponents.DotNetBar.LabelX();
            this.btnEnableReceiver = new System.Windows.Forms.Button();
            this.lgReceiver = new Teroid.LinearGauge.LinearGauge();
            this.pnlReceiver.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlReceiver
            // 
            this.pnlReceiver.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlReceiver.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlReceiver.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlReceiver.Controls.Add(this.lblReceiver);
            this.pnlReceiver.Controls.Add(this.btnEnableReceiver);
            this.pnlReceiver.Controls.Add(this.lgReceiver);
            this.pnlReceiver.Location = new System.Drawing.Point(0, 0);
            this.pnlReceiver.Margin = new System.Windows.Forms.Padding(4);
            this.pnlReceiver.Name = "pnlReceiver";
            this.pnlReceiver.Size = new System.Drawing.Size(1491, 107);
            this.pnlReceiver.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlReceiver.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlReceiver.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlReceiver.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlReceiver.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlReceiver.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlReceiver.Style.GradientAngle = 90;
            this.pnlReceiver.TabIndex = 3;
            // 
            // lblReceiver
            // 
            this.lblReceiver.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReceiver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceiver.Location = new System.Drawing.Point(4, 36);
            this.lblReceiver.Margin = new System.Windows.Forms.Padding(4);
            this.lblReceiver.Name = "lblReceiver";
            this.lblReceiver.Size = new System.Drawing.Size(95, 28);
            this.lblReceiver.TabIndex = 72;
            this.lblReceiver.Text = "Receiver is";
            this.lblReceiver.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnEnableReceiver
            // 
            this.btnEnableReceiver.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnEnableReceiver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnableReceiver.Location = new System.Drawing.Point(107, 37);
            this.btnEnableReceiver.Margin = new System.Windows.Forms.Padding(4);
            this.btnEnableReceiver.Name = "btnEnableReceiver";
            this.btnEnableReceiver.Size = new System.Drawing.Size(84, 28);
            this.btnEnableReceiver.TabIndex = 71;
            this.btnEnableReceiver.Text = "Off";
            this.btnEnableReceiver.UseVisualStyleBackColor = false;
            this.btnEnableReceiver.Click += new System.EventHandler(this.btnEnableReceiver_Click);
            // 
            // lgReceiver
            // 
            this.lgReceiver.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lgReceiver.BackColor = System.Drawing.SystemColors.Window;
            this.lgReceiver.BackShadingColor = System.Drawing.Color.Silver;
            this.lgReceiver.BarFormat.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lgReceiver.BarFormat.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lgReceiver.BarFormat.Opacity = 192;
            this.lgReceiver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lgReceiver.FooterText = "";
            this.lgReceiver.FooterTextFormat.Alignment = Teroid.LinearGauge.TextAlignments.Centre;
            this.lgReceiver.FooterTextFormat.Color = System.Drawing.Color.Black;
            this.lgReceiver.FooterTextFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lgReceiver.FooterTextFormat.Visible = true;
            this.lgReceiver.GaugeBackColor = System.Drawing.Color.White;
            this.lgReceiver.GaugeBackShadingColor = System.Drawing.Color.Gray;
            this.lgReceiver.HeaderText = "Photocurrent";
            this.lgReceiver.HeaderTextFormat.Alignment = Teroid.LinearGauge.TextAlignments.Centre;
            this.lgReceiver.HeaderTextFormat.Color = System.Drawing.Color.Black;
            this.lgReceiver.HeaderTextFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lgReceiver.HeaderTextFormat.Visible = true;
            this.lgReceiver.IndexNumbersTextFormat.Alignment = Teroid.LinearGauge.TextAlignments.Centre;
            this.lgReceiver.IndexNumbersTextFormat.Color = System.Drawing.Color.Black;
            this.lgReceiver.IndexNumbersTextFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lgReceiver.IndexNumbersTextFormat.Visible = true;
            this.lgReceiver.LicenceKey = "YOUR-LINEARGAUGE-LICENCE-KEY";
            this.lgReceiver.Location = new System.Drawing.Point(195, 0);
            this.lgReceiver.MajorIndexFormat.Alignment = Teroid.LinearGauge.IndexAlignments.Centre;
            this.lgReceiver.MajorIndexFormat.Color = System.Drawing.Color.DarkRed;
            this.lgReceiver.MajorIndexFormat.Interval = 5F;
            this.lgReceiver.MajorIndexFormat.LengthPct = 80;
            this.lgReceiver.MajorIndexFormat.Thickness = 2F;
            this.lgReceiver.MajorIndexFormat.Visible = true;
            this.lgReceiver.MajorIndexFormat.ZOrder = Teroid.LinearGauge.ZOrders.BehindBar;
            this.lgReceiver.Margin = new System.Windows.Forms.Padding(0);
            this.lgReceiver.MaxValue = 20F;
            this.lgReceiver.MinimumSize = new System.Drawing.Size(400, 109);
            this.lgReceiver.MinorIndexFormat.Alignment = Teroid.LinearGauge.IndexAlignments.Centre;
            this.lgReceiver.MinorIndexFormat.Color = System.Drawing.Color.Black;
            this.lgReceiver.MinorIndexFormat.Interval = 1F;
            this.lgReceiver.MinorIndexFormat.LengthPct = 50;
            this.lgReceiver.MinorIndexFormat.Thickness = 1F;
            this.lgReceiver.MinorIndexFormat.Visible = true;
            this.lgReceiver.MinorIndexFormat.ZOrder = Teroid.LinearGauge.ZOrders.BehindBar;
            this.lgReceiver.Name = "lgReceiver";
            this.lgReceiver.NeedleFormat.Alignment = Teroid.LinearGauge.NeedleAlignments.Centre;
            this.lgReceiver.NeedleFormat.Color = System.Drawing.Color.DarkBlue;
            this.lgReceiver.NeedleFormat.HighlightColor = System.Drawing.Color.White;
            this.lgReceiver.NeedleFormat.LengthPct = 80;
            this.lgReceiver.NeedleFormat.Opacity = 192;
            this.lgReceiver.NeedleFormat.Shape = Teroid.LinearGauge.NeedleShapes.Triangle;
            this.lgReceiver.NeedleFormat.Width = 8;
            this.lgReceiver.Size = new System.Drawing.Size(1296, 109);
            this.lgReceiver.Spacings.Bottom = 40;
            this.lgReceiver.Spacings.Left = 15;
            this.lgReceiver.Spacings.Right = 15;
            this.lgReceiver.Spacings.Top = 22;
            this.lgReceiver.TabIndex = 1;
            this.lgReceiver.ZeroIndexFormat.Alignment = Teroid.LinearGauge.IndexAlignments.Centre;
            this.lgReceiver.ZeroIndexFormat.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lgReceiver.ZeroIndexFormat.Interval = 5F;
            this.lgReceiver.ZeroIndexFormat.LengthPct = 100;
            this.lgReceiver.ZeroIndexFormat.Thickness = 3F;
            this.lgReceiver.ZeroIndexFormat.Visible = true;
            this.lgReceiver.ZeroIndexFormat.ZOrder = Teroid.LinearGauge.ZOrders.BehindBar;
            // 
            // ucReceiver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlReceiver);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ucReceiver";
            this.Size = new System.Drawing.Size(1491, 111);
            this.pnlReceiver.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private DevComponents.DotNetBar.PanelEx pnlReceiver;
        private System.Windows.Forms.Button btnEnableReceiver;
        private DevComponents.DotNetBar.LabelX lblReceiver;
        private Teroid.LinearGauge.LinearGauge lgReceiver;
    }
}
