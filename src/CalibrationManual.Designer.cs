namespace LaserReceiverControlPanel
{
	partial class CalibrationManual
	{
		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private DevComponents.DotNetBar.ButtonX btnCancel;
		private DevComponents.Editors.DoubleInput diYPVpi;
		private DevComponents.Editors.DoubleInput diYQVpi;
		private DevComponents.Editors.DoubleInput diYIVpi;
		private DevComponents.Editors.DoubleInput diXPVpi;
		private DevComponents.Editors.DoubleInput diXQVpi;
		private DevComponents.Editors.DoubleInput diXIVpi;
		private DevComponents.DotNetBar.ButtonX btnOK;
		private DevComponents.DotNetBar.LabelX labelX9;
		private DevComponents.DotNetBar.LabelX labelX8;
		private DevComponents.DotNetBar.LabelX labelX6;
		private DevComponents.Editors.DoubleInput diYPNull;
		private DevComponents.DotNetBar.LabelX labelX5;
		private DevComponents.Editors.DoubleInput diYQNull;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.Editors.DoubleInput diYINull;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.Editors.DoubleInput diXPNull;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.Editors.DoubleInput diXQNull;
		private DevComponents.DotNetBar.LabelX labelX4;
		private DevComponents.Editors.DoubleInput diXINull;
		private DevComponents.DotNetBar.ButtonX btnRestoreInitialValues;
 
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
 
		#region Windows 窗体设计器生成的代码
 
		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnRestoreInitialValues = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.diYPVpi = new DevComponents.Editors.DoubleInput();
            this.diYQVpi = new DevComponents.Editors.DoubleInput();
            this.diYIVpi = new DevComponents.Editors.DoubleInput();
            this.diXPVpi = new DevComponents.Editors.DoubleInput();
            this.diXQVpi = new DevComponents.Editors.DoubleInput();
            this.diXIVpi = new DevComponents.Editors.DoubleInput();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.diYPNull = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.diYQNull = new DevComponents.Editors.DoubleInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.diYINull = new DevComponents.Editors.DoubleInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.diXPNull = new DevComponents.Editors.DoubleInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.diXQNull = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.diXINull = new DevComponents.Editors.DoubleInput();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diYPVpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYQVpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXPVpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXQVpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYPNull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYQNull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYINull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXPNull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXQNull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXINull)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnRestoreInitialValues);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.diYPVpi);
            this.panelEx1.Controls.Add(this.diYQVpi);
            this.panelEx1.Controls.Add(this.diYIVpi);
            this.panelEx1.Controls.Add(this.diXPVpi);
            this.panelEx1.Controls.Add(this.diXQVpi);
            this.panelEx1.Controls.Add(this.diXIVpi);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.diYPNull);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.diYQNull);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.diYINull);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.diXPNull);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.diXQNull);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.diXINull);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(683, 139);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 9;
            // 
            // btnRestoreInitialValues
            // 
            this.btnRestoreInitialValues.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRestoreInitialValues.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnRestoreInitialValues.Location = new System.Drawing.Point(559, 101);
            this.btnRestoreInitialValues.Name = "btnRestoreInitialValues";
            this.btnRestoreInitialValues.Size = new System.Drawing.Size(113, 25);
            this.btnRestoreInitialValues.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRestoreInitialValues.TabIndex = 22;
            this.btnRestoreInitialValues.Text = "Restore Initial Values";
            this.btnRestoreInitialValues.Click += new System.EventHandler(this.btnRestoreInitialValues_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(559, 53);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            // 
            // diYPVpi
            // 
            // 
            // 
            // 
            this.diYPVpi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYPVpi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYPVpi.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYPVpi.Increment = 1D;
            this.diYPVpi.Location = new System.Drawing.Point(488, 79);
            this.diYPVpi.MaxValue = 25D;
            this.diYPVpi.MinValue = 1D;
            this.diYPVpi.Name = "diYPVpi";
            this.diYPVpi.Size = new System.Drawing.Size(51, 20);
            this.diYPVpi.TabIndex = 11;
            this.diYPVpi.Value = 1D;
            // 
            // diYQVpi
            // 
            // 
            // 
            // 
            this.diYQVpi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYQVpi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYQVpi.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYQVpi.Increment = 1D;
            this.diYQVpi.Location = new System.Drawing.Point(338, 79);
            this.diYQVpi.MaxValue = 25D;
            this.diYQVpi.MinValue = 1D;
            this.diYQVpi.Name = "diYQVpi";
            this.diYQVpi.Size = new System.Drawing.Size(51, 20);
            this.diYQVpi.TabIndex = 9;
            this.diYQVpi.Value = 1D;
            // 
            // diYIVpi
            // 
            // 
            // 
            // 
            this.diYIVpi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYIVpi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYIVpi.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYIVpi.Increment = 1D;
            this.diYIVpi.Location = new System.Drawing.Point(263, 79);
            this.diYIVpi.MaxValue = 25D;
            this.diYIVpi.MinValue = 1D;
            this.diYIVpi.Name = "diYIVpi";
            this.diYIVpi.Size = new System.Drawing.Size(51, 20);
            this.diYIVpi.TabIndex = 8;
            this.diYIVpi.Value = 1D;
            // 
            // diXPVpi
            // 
            // 
            // 
            // 
            this.diXPVpi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXPVpi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXPVpi.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXPVpi.Increment = 1D;
            this.diXPVpi.Location = new System.Drawing.Point(413, 79);
            this.diXPVpi.MaxValue = 25D;
            this.diXPVpi.MinValue = 1D;
            this.diXPVpi.Name = "diXPVpi";
            this.diXPVpi.Size = new System.Drawing.Size(51, 20);
            this.diXPVpi.TabIndex = 10;
            this.diXPVpi.Value = 1D;
            // 
            // diXQVpi
            // 
            // 
            // 
            // 
            this.diXQVpi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXQVpi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXQVpi.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXQVpi.Increment = 1D;
            this.diXQVpi.Location = new System.Drawing.Point(188, 79);
            this.diXQVpi.MaxValue = 25D;
            this.diXQVpi.MinValue = 1D;
            this.diXQVpi.Name = "diXQVpi";
            this.diXQVpi.Size = new System.Drawing.Size(51, 20);
            this.diXQVpi.TabIndex = 7;
            this.diXQVpi.Value = 1D;
            // 
            // diXIVpi
            // 
            // 
            // 
            // 
            this.diXIVpi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXIVpi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXIVpi.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXIVpi.Increment = 1D;
            this.diXIVpi.Location = new System.Drawing.Point(113, 79);
            this.diXIVpi.MaxValue = 25D;
            this.diXIVpi.MinValue = 1D;
            this.diXIVpi.Name = "diXIVpi";
            this.diXIVpi.Size = new System.Drawing.Size(51, 20);
            this.diXIVpi.TabIndex = 6;
            this.diXIVpi.Value = 1D;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(559, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(113, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(9, 79);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(90, 19);
            this.labelX9.TabIndex = 21;
            this.labelX9.Text = "Vpi Voltage (V)";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(12, 26);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(87, 34);
            this.labelX8.TabIndex = 20;
            this.labelX8.Text = "Optimum Bias Voltage (V)";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX8.WordWrap = true;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(488, 17);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(51, 19);
            this.labelX6.TabIndex = 17;
            this.labelX6.Text = "Y-P";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // diYPNull
            // 
            // 
            // 
            // 
            this.diYPNull.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYPNull.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYPNull.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYPNull.Increment = 1D;
            this.diYPNull.Location = new System.Drawing.Point(488, 37);
            this.diYPNull.MaxValue = 25D;
            this.diYPNull.MinValue = -25D;
            this.diYPNull.Name = "diYPNull";
            this.diYPNull.Size = new System.Drawing.Size(51, 20);
            this.diYPNull.TabIndex = 5;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(339, 17);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(50, 19);
            this.labelX5.TabIndex = 15;
            this.labelX5.Text = "Y-Q";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // diYQNull
            // 
            // 
            // 
            // 
            this.diYQNull.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYQNull.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYQNull.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYQNull.Increment = 1D;
            this.diYQNull.Location = new System.Drawing.Point(338, 37);
            this.diYQNull.MaxValue = 25D;
            this.diYQNull.MinValue = -25D;
            this.diYQNull.Name = "diYQNull";
            this.diYQNull.Size = new System.Drawing.Size(51, 20);
            this.diYQNull.TabIndex = 3;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(265, 17);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(48, 19);
            this.labelX3.TabIndex = 13;
            this.labelX3.Text = "Y-I";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // diYINull
            // 
            // 
            // 
            // 
            this.diYINull.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYINull.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYINull.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYINull.Increment = 1D;
            this.diYINull.Location = new System.Drawing.Point(263, 37);
            this.diYINull.MaxValue = 25D;
            this.diYINull.MinValue = -25D;
            this.diYINull.Name = "diYINull";
            this.diYINull.Size = new System.Drawing.Size(51, 20);
            this.diYINull.TabIndex = 2;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(415, 17);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(47, 19);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "X-P";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // diXPNull
            // 
            // 
            // 
            // 
            this.diXPNull.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXPNull.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXPNull.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXPNull.Increment = 1D;
            this.diXPNull.Location = new System.Drawing.Point(413, 37);
            this.diXPNull.MaxValue = 25D;
            this.diXPNull.MinValue = -25D;
            this.diXPNull.Name = "diXPNull";
            this.diXPNull.Size = new System.Drawing.Size(51, 20);
            this.diXPNull.TabIndex = 4;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(190, 17);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(49, 19);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "X-Q";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // diXQNull
            // 
            // 
            // 
            // 
            this.diXQNull.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXQNull.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXQNull.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXQNull.Increment = 1D;
            this.diXQNull.Location = new System.Drawing.Point(188, 37);
            this.diXQNull.MaxValue = 25D;
            this.diXQNull.MinValue = -25D;
            this.diXQNull.Name = "diXQNull";
            this.diXQNull.Size = new System.Drawing.Size(51, 20);
            this.diXQNull.TabIndex = 1;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(113, 17);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(51, 19);
            this.labelX4.TabIndex = 7;
            this.labelX4.Text = "X-I";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // diXINull
            // 
            // 
            // 
            // 
            this.diXINull.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXINull.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXINull.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXINull.Increment = 1D;
            this.diXINull.Location = new System.Drawing.Point(113, 37);
            this.diXINull.MaxValue = 25D;
            this.diXINull.MinValue = -25D;
            this.diXINull.Name = "diXINull";
            this.diXINull.Size = new System.Drawing.Size(51, 20);
            this.diXINull.TabIndex = 0;
            // 
            // CalibrationManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 139);
            this.Controls.Add(this.panelEx1);
            this.Name = "CalibrationManual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Modulator Parameters";
            this.TopMost = true;
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diYPVpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYQVpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXPVpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXQVpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYPNull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYQNull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYINull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXPNull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXQNull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXINull)).EndInit();
            this.ResumeLayout(false);
		}
 
		#endregion
	}
}
