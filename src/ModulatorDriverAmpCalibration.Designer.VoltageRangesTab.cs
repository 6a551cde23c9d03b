/*
 * Lays out the digipot limit inputs (0–255) and the voltage-range fields, then finishes
 * initializing every control.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.DotNetBar;
namespace LaserReceiverControlPanel
{
    partial class ModulatorDriverAmpCalibration
    {

        /// <summary>
        /// Closes each control's BeginInit and SuspendLayout, so it must run after those controls'
        /// properties are set.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // labelX141
            // 
            this.labelX141.TabIndex = 0;
            this.labelX141.Text = "Min";
            this.labelX141.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX142
            // 
            this.labelX142.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX142.Location = new System.Drawing.Point(4, 23);
            this.labelX142.Name = "labelX142";
            this.labelX142.Size = new System.Drawing.Size(26, 18);
            this.labelX142.TabIndex = 0;
            this.labelX142.Text = "VD2";
            this.labelX142.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.iiYQVG1Default);
            this.panel31.Controls.Add(this.labelX29);
            this.panel31.Controls.Add(this.iiYQVG1Max);
            this.panel31.Controls.Add(this.iiYQVG1Min);
            this.panel31.Controls.Add(this.labelX145);
            this.panel31.Controls.Add(this.labelX146);
            this.panel31.Controls.Add(this.labelX147);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel31.Location = new System.Drawing.Point(53, 54);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(201, 46);
            this.panel31.TabIndex = 101;
            // 
            // iiYQVG1Default
            // 
            this.iiYQVG1Default.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiYQVG1Default.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiYQVG1Default.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiYQVG1Default.Location = new System.Drawing.Point(96, 23);
            this.iiYQVG1Default.Margin = new System.Windows.Forms.Padding(2);
            this.iiYQVG1Default.MaxValue = 255;
            this.iiYQVG1Default.MinValue = 0;
            this.iiYQVG1Default.Name = "iiYQVG1Default";
            this.iiYQVG1Default.ShowUpDown = true;
            this.iiYQVG1Default.Size = new System.Drawing.Size(44, 19);
            this.iiYQVG1Default.TabIndex = 4;
            // 
            // labelX29
            // 
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(98, 3);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(34, 20);
            this.labelX29.TabIndex = 1;
            this.labelX29.Text = "Default";
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // iiYQVG1Max
            // 
            this.iiYQVG1Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiYQVG1Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiYQVG1Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiYQVG1Max.Location = new System.Drawing.Point(148, 23);
            this.iiYQVG1Max.Margin = new System.Windows.Forms.Padding(2);
            this.iiYQVG1Max.MaxValue = 255;
            this.iiYQVG1Max.MinValue = 0;
            this.iiYQVG1Max.Name = "iiYQVG1Max";
            this.iiYQVG1Max.ShowUpDown = true;
            this.iiYQVG1Max.Size = new System.Drawing.Size(44, 19);
            this.iiYQVG1Max.TabIndex = 5;
            // 
            // iiYQVG1Min
            // 
            this.iiYQVG1Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiYQVG1Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiYQVG1Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiYQVG1Min.Location = new System.Drawing.Point(41, 23);
            this.iiYQVG1Min.Margin = new System.Windows.Forms.Padding(2);
            this.iiYQVG1Min.MaxValue = 255;
            this.iiYQVG1Min.MinValue = 0;
            this.iiYQVG1Min.Name = "iiYQVG1Min";
            this.iiYQVG1Min.ShowUpDown = true;
            this.iiYQVG1Min.Size = new System.Drawing.Size(44, 19);
            this.iiYQVG1Min.TabIndex = 3;
            // 
            // labelX145
            // 
            this.labelX145.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX145.Location = new System.Drawing.Point(149, 3);
            this.labelX145.Name = "labelX145";
            this.labelX145.Size = new System.Drawing.Size(21, 20);
            this.labelX145.TabIndex = 2;
            this.labelX145.Text = "Max";
            this.labelX145.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX146
            // 
            this.labelX146.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX146.Location = new System.Drawing.Point(39, 3);
            this.labelX146.Name = "labelX146";
            this.labelX146.Size = new System.Drawing.Size(21, 20);
            this.labelX146.TabIndex = 0;
            this.labelX146.Text = "Min";
            this.labelX146.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX147
            // 
            this.labelX147.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX147.Location = new System.Drawing.Point(4, 23);
            this.labelX147.Name = "labelX147";
            this.labelX147.Size = new System.Drawing.Size(26, 18);
            this.labelX147.TabIndex = 0;
            this.labelX147.Text = "VG1";
            this.labelX147.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.iiYQVG2Default);
            this.panel32.Controls.Add(this.labelX102);
            this.panel32.Controls.Add(this.iiYQVG2Max);
            this.panel32.Controls.Add(this.iiYQVG2Min);
            this.panel32.Controls.Add(this.labelX150);
            this.panel32.Controls.Add(this.labelX151);
            this.panel32.Controls.Add(this.labelX152);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel32.Location = new System.Drawing.Point(260, 54);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(207, 46);
            this.panel32.TabIndex = 102;
            // 
            // iiYQVG2Default
            // 
            this.iiYQVG2Default.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiYQVG2Default.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiYQVG2Default.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiYQVG2Default.Location = new System.Drawing.Point(98, 23);
            this.iiYQVG2Default.Margin = new System.Windows.Forms.Padding(2);
            this.iiYQVG2Default.MaxValue = 255;
            this.iiYQVG2Default.MinValue = 0;
            this.iiYQVG2Default.Name = "iiYQVG2Default";
            this.iiYQVG2Default.ShowUpDown = true;
            this.iiYQVG2Default.Size = new System.Drawing.Size(44, 19);
            this.iiYQVG2Default.TabIndex = 4;
            // 
            // labelX102
            // 
            this.labelX102.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX102.Location = new System.Drawing.Point(100, 3);
            this.labelX102.Name = "labelX102";
            this.labelX102.Size = new System.Drawing.Size(34, 20);
            this.labelX102.TabIndex = 1;
            this.labelX102.Text = "Default";
            this.labelX102.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // iiYQVG2Max
            // 
            this.iiYQVG2Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiYQVG2Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiYQVG2Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiYQVG2Max.Location = new System.Drawing.Point(153, 23);
            this.iiYQVG2Max.Margin = new System.Windows.Forms.Padding(2);
            this.iiYQVG2Max.MaxValue = 255;
            this.iiYQVG2Max.MinValue = 0;
            this.iiYQVG2Max.Name = "iiYQVG2Max";
            this.iiYQVG2Max.ShowUpDown = true;
            this.iiYQVG2Max.Size = new System.Drawing.Size(44, 19);
            this.iiYQVG2Max.TabIndex = 5;
            // 
            // iiYQVG2Min
            // 
            this.iiYQVG2Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiYQVG2Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiYQVG2Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiYQVG2Min.Location = new System.Drawing.Point(40, 23);
            this.iiYQVG2Min.Margin = new System.Windows.Forms.Padding(2);
            this.iiYQVG2Min.MaxValue = 255;
            this.iiYQVG2Min.MinValue = 0;
            this.iiYQVG2Min.Name = "iiYQVG2Min";
            this.iiYQVG2Min.ShowUpDown = true;
            this.iiYQVG2Min.Size = new System.Drawing.Size(44, 19);
            this.iiYQVG2Min.TabIndex = 3;
            // 
            // labelX150
            // 
            this.labelX150.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX150.Location = new System.Drawing.Point(154, 3);
            this.labelX150.Name = "labelX150";
            this.labelX150.Size = new System.Drawing.Size(21, 20);
            this.labelX150.TabIndex = 2;
            this.labelX150.Text = "Max";
            this.labelX150.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX151
            // 
            this.labelX151.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX151.Location = new System.Drawing.Point(39, 3);
            this.labelX151.Name = "labelX151";
            this.labelX151.Size = new System.Drawing.Size(21, 20);
            this.labelX151.TabIndex = 0;
            this.labelX151.Text = "Min";
            this.labelX151.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX152
            // 
            this.labelX152.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX152.Location = new System.Drawing.Point(4, 23);
            this.labelX152.Name = "labelX152";
            this.labelX152.Size = new System.Drawing.Size(26, 18);
            this.labelX152.TabIndex = 0;
            this.labelX152.Text = "VG2";
            this.labelX152.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "Digipot Limits";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.panelEx3);
            this.tabControlPanel1.Controls.Add(this.tableLayoutPanel2);
            this.tabControlPanel1.Controls.Add(this.tableLayoutPanel1);
            this.tabControlPanel1.Controls.Add(this.tableLayoutPanel3);
            this.tabControlPanel1.Controls.Add(this.tableLayoutPanel4);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(596, 453);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(234)))), ((int)(((byte)(238)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(112)))), ((int)(((byte)(116)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.label3);
            this.panelEx3.Controls.Add(this.label2);
            this.panelEx3.Location = new System.Drawing.Point(4, 2);
            this.panelEx3.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(471, 21);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(242)))));
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(194)))), ((int)(((byte)(201)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 57;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(261, 3);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(208, 16);
            this.label3.TabIndex = 69;
            this.label3.Text = "Stage 2";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(52, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(204, 16);
            this.label2.TabIndex = 68;
            this.label2.Text = "Stage 1";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 207F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 213F));
            this.tableLayoutPanel2.Controls.Add(this.labelX7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 2, 1);
            this.tableLayoutPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 25);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(470, 102);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(3, 3);
            this.labelX7.Name = "labelX7";
            this.tableLayoutPanel2.SetRowSpan(this.labelX7, 2);
            this.labelX7.Size = new System.Drawing.Size(44, 96);
            this.labelX7.TabIndex = 80;
            this.labelX7.Text = "XI";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelX8);
            this.panel1.Controls.Add(this.labelX6);
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Controls.Add(this.diXIVD1Max);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.diXIVD1Min);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(53, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(201, 45);
            this.panel1.TabIndex = 99;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(179, 23);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(19, 18);
            this.labelX8.TabIndex = 6;
            this.labelX8.Text = "V";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(96, 23);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(19, 18);
            this.labelX6.TabIndex = 5;
            this.labelX6.Text = "V";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(124, 3);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(21, 20);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "Max";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXIVD1Max
            // 
            this.diXIVD1Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXIVD1Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXIVD1Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXIVD1Max.Increment = 1;
            this.diXIVD1Max.Location = new System.Drawing.Point(123, 23);
            this.diXIVD1Max.Name = "diXIVD1Max";
            this.diXIVD1Max.Size = new System.Drawing.Size(51, 19);
            this.diXIVD1Max.TabIndex = 3;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(39, 3);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(21, 20);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "Min";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXIVD1Min
            // 
            this.diXIVD1Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXIVD1Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXIVD1Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXIVD1Min.Increment = 1;
            this.diXIVD1Min.Location = new System.Drawing.Point(40, 23);
            this.diXIVD1Min.Name = "diXIVD1Min";
            this.diXIVD1Min.Size = new System.Drawing.Size(51, 19);
            this.diXIVD1Min.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(4, 23);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(26, 18);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "VD1";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelX9);
            this.panel2.Controls.Add(this.labelX10);
            this.panel2.Controls.Add(this.labelX11);
            this.panel2.Controls.Add(this.diXIVD2Max);
            this.panel2.Controls.Add(this.labelX12);
            this.panel2.Controls.Add(this.diXIVD2Min);
            this.panel2.Controls.Add(this.labelX13);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(260, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(207, 45);
            this.panel2.TabIndex = 100;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(179, 23);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(19, 18);
            this.labelX9.TabIndex = 6;
            this.labelX9.Text = "V";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(96, 23);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(19, 18);
            this.labelX10.TabIndex = 5;
            this.labelX10.Text = "V";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(124, 3);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(21, 20);
            this.labelX11.TabIndex = 4;
            this.labelX11.Text = "Max";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXIVD2Max
            // 
            this.diXIVD2Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXIVD2Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXIVD2Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXIVD2Max.Increment = 1;
            this.diXIVD2Max.Location = new System.Drawing.Point(123, 23);
            this.diXIVD2Max.Name = "diXIVD2Max";
            this.diXIVD2Max.Size = new System.Drawing.Size(51, 19);
            this.diXIVD2Max.TabIndex = 3;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(39, 3);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(21, 20);
            this.labelX12.TabIndex = 2;
            this.labelX12.Text = "Min";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXIVD2Min
            // 
            this.diXIVD2Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXIVD2Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXIVD2Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXIVD2Min.Increment = 1;
            this.diXIVD2Min.Location = new System.Drawing.Point(40, 23);
            this.diXIVD2Min.Name = "diXIVD2Min";
            this.diXIVD2Min.Size = new System.Drawing.Size(51, 19);
            this.diXIVD2Min.TabIndex = 1;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(4, 23);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(26, 18);
            this.labelX13.TabIndex = 0;
            this.labelX13.Text = "VD2";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelX14);
            this.panel3.Controls.Add(this.labelX15);
            this.panel3.Controls.Add(this.labelX16);
            this.panel3.Controls.Add(this.diXIVG1Max);
            this.panel3.Controls.Add(this.labelX17);
            this.panel3.Controls.Add(this.diXIVG1Min);
            this.panel3.Controls.Add(this.labelX18);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(53, 54);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(201, 45);
            this.panel3.TabIndex = 101;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(179, 23);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(19, 18);
            this.labelX14.TabIndex = 6;
            this.labelX14.Text = "V";
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(96, 23);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(19, 18);
            this.labelX15.TabIndex = 5;
            this.labelX15.Text = "V";
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(124, 3);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(21, 20);
            this.labelX16.TabIndex = 4;
            this.labelX16.Text = "Max";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXIVG1Max
            // 
            this.diXIVG1Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXIVG1Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXIVG1Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXIVG1Max.Increment = 1;
            this.diXIVG1Max.Location = new System.Drawing.Point(123, 23);
            this.diXIVG1Max.Name = "diXIVG1Max";
            this.diXIVG1Max.Size = new System.Drawing.Size(51, 19);
            this.diXIVG1Max.TabIndex = 3;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(39, 3);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(21, 20);
            this.labelX17.TabIndex = 2;
            this.labelX17.Text = "Min";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXIVG1Min
            // 
            this.diXIVG1Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXIVG1Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXIVG1Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXIVG1Min.Increment = 1;
            this.diXIVG1Min.Location = new System.Drawing.Point(40, 23);
            this.diXIVG1Min.Name = "diXIVG1Min";
            this.diXIVG1Min.Size = new System.Drawing.Size(51, 19);
            this.diXIVG1Min.TabIndex = 1;
            // 
            // labelX18
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(4, 23);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(26, 18);
            this.labelX18.TabIndex = 0;
            this.labelX18.Text = "VG1";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelX19);
            this.panel4.Controls.Add(this.labelX20);
            this.panel4.Controls.Add(this.labelX21);
            this.panel4.Controls.Add(this.diXIVG2Max);
            this.panel4.Controls.Add(this.labelX22);
            this.panel4.Controls.Add(this.diXIVG2Min);
            this.panel4.Controls.Add(this.labelX23);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(260, 54);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(207, 45);
            this.panel4.TabIndex = 102;
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(179, 23);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(19, 18);
            this.labelX19.TabIndex = 6;
            this.labelX19.Text = "V";
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(96, 23);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(19, 18);
            this.labelX20.TabIndex = 5;
            this.labelX20.Text = "V";
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(124, 3);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(21, 20);
            this.labelX21.TabIndex = 4;
            this.labelX21.Text = "Max";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXIVG2Max
            // 
            this.diXIVG2Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXIVG2Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXIVG2Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXIVG2Max.Increment = 1;
            this.diXIVG2Max.Location = new System.Drawing.Point(123, 23);
            this.diXIVG2Max.Name = "diXIVG2Max";
            this.diXIVG2Max.Size = new System.Drawing.Size(51, 19);
            this.diXIVG2Max.TabIndex = 3;
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(39, 3);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(21, 20);
            this.labelX22.TabIndex = 2;
            this.labelX22.Text = "Min";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXIVG2Min
            // 
            this.diXIVG2Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXIVG2Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diXIVG2Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXIVG2Min.Increment = 1;
            this.diXIVG2Min.Location = new System.Drawing.Point(40, 23);
            this.diXIVG2Min.Name = "diXIVG2Min";
            this.diXIVG2Min.Size = new System.Drawing.Size(51, 19);
            this.diXIVG2Min.TabIndex = 1;
            // 
            // labelX23
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(4, 23);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(26, 18);
            this.labelX23.TabIndex = 0;
            this.labelX23.Text = "VG2";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "Voltage Ranges";
            // 
            // btnRestoreNominalValues
            // 
            this.btnRestoreNominalValues.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRestoreNominalValues.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnRestoreNominalValues.FocusOnLeftMouseButtonDown = true;
            this.btnRestoreNominalValues.Location = new System.Drawing.Point(613, 141);
            this.btnRestoreNominalValues.Name = "btnRestoreNominalValues";
            this.btnRestoreNominalValues.Size = new System.Drawing.Size(101, 38);
            this.btnRestoreNominalValues.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnRestoreNominalValues.TabIndex = 3;
            this.btnRestoreNominalValues.Text = "Load Nominal Values from XML";
            this.btnRestoreNominalValues.Click += new System.EventHandler(this.btnRestoreNominalValues_Click);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Blue;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(163)))), ((int)(((byte)(26))))));
            // 
            // diPowerAdjustment
            // 
            this.diPowerAdjustment.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diPowerAdjustment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diPowerAdjustment.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diPowerAdjustment.DisplayFormat = "#0.00";
            this.diPowerAdjustment.Increment = 1D;
            this.diPowerAdjustment.Location = new System.Drawing.Point(613, 427);
            this.diPowerAdjustment.MaxValue = 100D;
            this.diPowerAdjustment.MinValue = -100D;
            this.diPowerAdjustment.Name = "diPowerAdjustment";
            this.diPowerAdjustment.ShowUpDown = true;
            this.diPowerAdjustment.Size = new System.Drawing.Size(80, 20);
            this.diPowerAdjustment.TabIndex = 61;
            this.diPowerAdjustment.Value = 1;
            // 
            // labelX106
            // 
            this.labelX106.BackColor = System.Drawing.Color.Transparent;
            this.labelX106.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX106.Location = new System.Drawing.Point(613, 380);
            this.labelX106.Name = "labelX106";
            this.labelX106.Size = new System.Drawing.Size(75, 41);
            this.labelX106.TabIndex = 62;
            this.labelX106.Text = "Power\r\nAdjustment";
            // 
            // ModulatorDriverAmpCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 475);
            this.Controls.Add(this.panelEx1);
            this.Name = "ModulatorDriverAmpCalibration";
            this.Text = "Modulator Driver Amp Bias Calibration";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diXQVD2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXQVD2Min)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diXQVG1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXQVG1Min)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diXQVG2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXQVG2Min)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diYIVD1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVD1Min)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diYIVD2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVD2Min)).EndInit();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diYIVG1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVG1Min)).EndInit();
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diYIVG2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVG2Min)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diYQVD2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYQVD2Min)).EndInit();
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diYQVG1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYQVG1Min)).EndInit();
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diYQVG2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYQVG2Min)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVD1Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVD1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVD1Min)).EndInit();
            this.panel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVD2Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVD2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVD2Min)).EndInit();
            this.panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVG1Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVG1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVG1Min)).EndInit();
            this.panel20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVG2Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVG2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVG2Min)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVD1Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVD1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVD1Min)).EndInit();
            this.panel22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVD2Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVD2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVD2Min)).EndInit();
            this.panel23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVG1Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVG1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVG1Min)).EndInit();
            this.panel24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVG2Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVG2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVG2Min)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVD2Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVD2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVD2Min)).EndInit();
            this.panel27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVG1Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVG1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVG1Min)).EndInit();
            this.panel28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVG2Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVG2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVG2Min)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVD2Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVD2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVD2Min)).EndInit();
            this.panel31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVG1Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVG1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVG1Min)).EndInit();
            this.panel32.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVG2Default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVG2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVG2Min)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diXIVD1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVD1Min)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diXIVD2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVD2Min)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diXIVG1Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVG1Min)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diXIVG2Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVG2Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diPowerAdjustment)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
