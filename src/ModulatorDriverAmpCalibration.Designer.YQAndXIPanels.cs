/*
 * Sets layout, labels and click handlers for the YQ and XI limit panels, buttons and tabs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace LaserReceiverControlPanel
{

    public partial class ModulatorDriverAmpCalibration : System.Windows.Forms.Form
    {

        /// <summary>
        /// Only assigns properties, so every control it touches must already be constructed.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.diYIVG1Min.Size = new System.Drawing.Size(51, 19);
            this.diYIVG1Min.TabIndex = 1;
            this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX64.Location = new System.Drawing.Point(4, 23);
            this.labelX64.Name = "labelX64";
            this.labelX64.Size = new System.Drawing.Size(26, 18);
            this.labelX64.TabIndex = 0;
            this.labelX64.Text = "VG1";
            this.labelX64.TextAlignment = System.Drawing.StringAlignment.Far;
            // panel12
            this.panel12.Controls.Add(this.labelX65);
            this.panel12.Controls.Add(this.labelX66);
            this.panel12.Controls.Add(this.labelX67);
            this.panel12.Controls.Add(this.diYIVG2Max);
            this.panel12.Controls.Add(this.labelX68);
            this.panel12.Controls.Add(this.diYIVG2Min);
            this.panel12.Controls.Add(this.labelX69);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(260, 54);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(207, 46);
            this.panel12.TabIndex = 102;
            // labelX65
            this.labelX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX65.Location = new System.Drawing.Point(179, 23);
            this.labelX65.Name = "labelX65";
            this.labelX65.Size = new System.Drawing.Size(19, 18);
            this.labelX65.TabIndex = 6;
            this.labelX65.Text = "V";
            // labelX66
            this.labelX66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX66.Location = new System.Drawing.Point(96, 23);
            this.labelX66.Name = "labelX66";
            this.labelX66.Size = new System.Drawing.Size(19, 18);
            this.labelX66.TabIndex = 5;
            this.labelX66.Text = "V";
            // labelX67
            this.labelX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX67.Location = new System.Drawing.Point(124, 3);
            this.labelX67.Name = "labelX67";
            this.labelX67.Size = new System.Drawing.Size(21, 20);
            this.labelX67.TabIndex = 4;
            this.labelX67.Text = "Max";
            this.labelX67.TextAlignment = System.Drawing.StringAlignment.Far;
            // diYIVG2Max
            this.diYIVG2Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYIVG2Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYIVG2Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYIVG2Max.Increment = 1D;
            this.diYIVG2Max.Location = new System.Drawing.Point(123, 23);
            this.diYIVG2Max.Name = "diYIVG2Max";
            this.diYIVG2Max.Size = new System.Drawing.Size(51, 19);
            this.diYIVG2Max.TabIndex = 3;
            // labelX68
            this.labelX68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX68.Location = new System.Drawing.Point(39, 3);
            this.labelX68.Name = "labelX68";
            this.labelX68.Size = new System.Drawing.Size(21, 20);
            this.labelX68.TabIndex = 2;
            this.labelX68.Text = "Min";
            this.labelX68.TextAlignment = System.Drawing.StringAlignment.Far;
            // diYIVG2Min
            this.diYIVG2Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYIVG2Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYIVG2Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYIVG2Min.Increment = 1D;
            this.diYIVG2Min.Location = new System.Drawing.Point(40, 23);
            this.diYIVG2Min.Name = "diYIVG2Min";
            this.diYIVG2Min.Size = new System.Drawing.Size(51, 19);
            this.diYIVG2Min.TabIndex = 1;
            // labelX69
            this.labelX69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX69.Location = new System.Drawing.Point(4, 23);
            this.labelX69.Name = "labelX69";
            this.labelX69.Size = new System.Drawing.Size(26, 18);
            this.labelX69.TabIndex = 0;
            this.labelX69.Text = "VG2";
            this.labelX69.TextAlignment = System.Drawing.StringAlignment.Far;
            // tableLayoutPanel4
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 207F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 213F));
            this.tableLayoutPanel4.Controls.Add(this.labelX70, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel13, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel14, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel15, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.panel16, 2, 1);
            this.tableLayoutPanel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 348);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(470, 103);
            this.tableLayoutPanel4.TabIndex = 55;
            // labelX70
            this.labelX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX70.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX70.Location = new System.Drawing.Point(3, 3);
            this.labelX70.Name = "labelX70";
            this.tableLayoutPanel4.SetRowSpan(this.labelX70, 2);
            this.labelX70.Size = new System.Drawing.Size(44, 97);
            this.labelX70.TabIndex = 0;
            this.labelX70.Text = "YQ";
            this.labelX70.TextAlignment = System.Drawing.StringAlignment.Center;
            // panel13
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(53, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(201, 45);
            this.panel13.TabIndex = 99;
            // panel14
            this.panel14.Controls.Add(this.labelX78);
            this.panel14.Controls.Add(this.labelX79);
            this.panel14.Controls.Add(this.labelX80);
            this.panel14.Controls.Add(this.diYQVD2Max);
            this.panel14.Controls.Add(this.labelX81);
            this.panel14.Controls.Add(this.diYQVD2Min);
            this.panel14.Controls.Add(this.labelX82);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(260, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(207, 45);
            this.panel14.TabIndex = 100;
            // labelX78
            this.labelX78.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX78.Location = new System.Drawing.Point(179, 23);
            this.labelX78.Name = "labelX78";
            this.labelX78.Size = new System.Drawing.Size(19, 18);
            this.labelX78.TabIndex = 6;
            this.labelX78.Text = "V";
            // labelX79
            this.labelX79.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX79.Location = new System.Drawing.Point(96, 23);
            this.labelX79.Name = "labelX79";
            this.labelX79.Size = new System.Drawing.Size(19, 18);
            this.labelX79.TabIndex = 5;
            this.labelX79.Text = "V";
            // labelX80
            this.labelX80.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX80.Location = new System.Drawing.Point(124, 3);
            this.labelX80.Name = "labelX80";
            this.labelX80.Size = new System.Drawing.Size(21, 20);
            this.labelX80.TabIndex = 4;
            this.labelX80.Text = "Max";
            this.labelX80.TextAlignment = System.Drawing.StringAlignment.Far;
            // diYQVD2Max
            this.diYQVD2Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYQVD2Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYQVD2Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYQVD2Max.Increment = 1D;
            this.diYQVD2Max.Location = new System.Drawing.Point(123, 23);
            this.diYQVD2Max.Name = "diYQVD2Max";
            this.diYQVD2Max.Size = new System.Drawing.Size(51, 19);
            this.diYQVD2Max.TabIndex = 3;
            // labelX81
            this.labelX81.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX81.Location = new System.Drawing.Point(39, 3);
            this.labelX81.Name = "labelX81";
            this.labelX81.Size = new System.Drawing.Size(21, 20);
            this.labelX81.TabIndex = 2;
            this.labelX81.Text = "Min";
            this.labelX81.TextAlignment = System.Drawing.StringAlignment.Far;
            // diYQVD2Min
            this.diYQVD2Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYQVD2Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYQVD2Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYQVD2Min.Increment = 1D;
            this.diYQVD2Min.Location = new System.Drawing.Point(40, 23);
            this.diYQVD2Min.Name = "diYQVD2Min";
            this.diYQVD2Min.Size = new System.Drawing.Size(51, 19);
            this.diYQVD2Min.TabIndex = 1;
            // labelX82
            this.labelX82.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX82.Location = new System.Drawing.Point(4, 23);
            this.labelX82.Name = "labelX82";
            this.labelX82.Size = new System.Drawing.Size(26, 18);
            this.labelX82.TabIndex = 0;
            this.labelX82.Text = "VD2";
            this.labelX82.TextAlignment = System.Drawing.StringAlignment.Far;
            // panel15
            this.panel15.Controls.Add(this.labelX83);
            this.panel15.Controls.Add(this.labelX84);
            this.panel15.Controls.Add(this.labelX85);
            this.panel15.Controls.Add(this.diYQVG1Max);
            this.panel15.Controls.Add(this.labelX86);
            this.panel15.Controls.Add(this.diYQVG1Min);
            this.panel15.Controls.Add(this.labelX87);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(53, 54);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(201, 46);
            this.panel15.TabIndex = 101;
            // labelX83
            this.labelX83.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX83.Location = new System.Drawing.Point(179, 23);
            this.labelX83.Name = "labelX83";
            this.labelX83.Size = new System.Drawing.Size(19, 18);
            this.labelX83.TabIndex = 6;
            this.labelX83.Text = "V";
            // labelX84
            this.labelX84.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX84.Location = new System.Drawing.Point(96, 23);
            this.labelX84.Name = "labelX84";
            this.labelX84.Size = new System.Drawing.Size(19, 18);
            this.labelX84.TabIndex = 5;
            this.labelX84.Text = "V";
            // labelX85
            this.labelX85.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX85.Location = new System.Drawing.Point(124, 3);
            this.labelX85.Name = "labelX85";
            this.labelX85.Size = new System.Drawing.Size(21, 20);
            this.labelX85.TabIndex = 4;
            this.labelX85.Text = "Max";
            this.labelX85.TextAlignment = System.Drawing.StringAlignment.Far;
            // diYQVG1Max
            this.diYQVG1Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYQVG1Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYQVG1Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYQVG1Max.Increment = 1D;
            this.diYQVG1Max.Location = new System.Drawing.Point(123, 23);
            this.diYQVG1Max.Name = "diYQVG1Max";
            this.diYQVG1Max.Size = new System.Drawing.Size(51, 19);
            this.diYQVG1Max.TabIndex = 3;
            // labelX86
            this.labelX86.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX86.Location = new System.Drawing.Point(39, 3);
            this.labelX86.Name = "labelX86";
            this.labelX86.Size = new System.Drawing.Size(21, 20);
            this.labelX86.TabIndex = 2;
            this.labelX86.Text = "Min";
            this.labelX86.TextAlignment = System.Drawing.StringAlignment.Far;
            // diYQVG1Min
            this.diYQVG1Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYQVG1Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYQVG1Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYQVG1Min.Increment = 1D;
            this.diYQVG1Min.Location = new System.Drawing.Point(40, 23);
            this.diYQVG1Min.Name = "diYQVG1Min";
            this.diYQVG1Min.Size = new System.Drawing.Size(51, 19);
            this.diYQVG1Min.TabIndex = 1;
            // labelX87
            this.labelX87.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX87.Location = new System.Drawing.Point(4, 23);
            this.labelX87.Name = "labelX87";
            this.labelX87.Size = new System.Drawing.Size(26, 18);
            this.labelX87.TabIndex = 0;
            this.labelX87.Text = "VG1";
            this.labelX87.TextAlignment = System.Drawing.StringAlignment.Far;
            // panel16
            this.panel16.Controls.Add(this.labelX88);
            this.panel16.Controls.Add(this.labelX89);
            this.panel16.Controls.Add(this.labelX90);
            this.panel16.Controls.Add(this.diYQVG2Max);
            this.panel16.Controls.Add(this.labelX91);
            this.panel16.Controls.Add(this.diYQVG2Min);
            this.panel16.Controls.Add(this.labelX92);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(260, 54);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(207, 46);
            this.panel16.TabIndex = 102;
            // labelX88
            this.labelX88.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX88.Location = new System.Drawing.Point(179, 23);
            this.labelX88.Name = "labelX88";
            this.labelX88.Size = new System.Drawing.Size(19, 18);
            this.labelX88.TabIndex = 6;
            this.labelX88.Text = "V";
            // labelX89
            this.labelX89.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX89.Location = new System.Drawing.Point(96, 23);
            this.labelX89.Name = "labelX89";
            this.labelX89.Size = new System.Drawing.Size(19, 18);
            this.labelX89.TabIndex = 5;
            this.labelX89.Text = "V";
            // labelX90
            this.labelX90.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX90.Location = new System.Drawing.Point(124, 3);
            this.labelX90.Name = "labelX90";
            this.labelX90.Size = new System.Drawing.Size(21, 20);
            this.labelX90.TabIndex = 4;
            this.labelX90.Text = "Max";
            this.labelX90.TextAlignment = System.Drawing.StringAlignment.Far;
            // diYQVG2Max
            this.diYQVG2Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYQVG2Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYQVG2Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYQVG2Max.Increment = 1D;
            this.diYQVG2Max.Location = new System.Drawing.Point(123, 23);
            this.diYQVG2Max.Name = "diYQVG2Max";
            this.diYQVG2Max.Size = new System.Drawing.Size(51, 19);
            this.diYQVG2Max.TabIndex = 3;
            // labelX91
            this.labelX91.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX91.Location = new System.Drawing.Point(39, 3);
            this.labelX91.Name = "labelX91";
            this.labelX91.Size = new System.Drawing.Size(21, 20);
            this.labelX91.TabIndex = 2;
            this.labelX91.Text = "Min";
            this.labelX91.TextAlignment = System.Drawing.StringAlignment.Far;
            // diYQVG2Min
            this.diYQVG2Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYQVG2Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diYQVG2Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYQVG2Min.Increment = 1D;
            this.diYQVG2Min.Location = new System.Drawing.Point(40, 23);
            this.diYQVG2Min.Name = "diYQVG2Min";
            this.diYQVG2Min.Size = new System.Drawing.Size(51, 19);
            this.diYQVG2Min.TabIndex = 1;
            // labelX92
            this.labelX92.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX92.Location = new System.Drawing.Point(4, 23);
            this.labelX92.Name = "labelX92";
            this.labelX92.Size = new System.Drawing.Size(26, 18);
            this.labelX92.TabIndex = 0;
            this.labelX92.Text = "VG2";
            this.labelX92.TextAlignment = System.Drawing.StringAlignment.Far;
            // btnSaveNominalValues
            this.btnSaveNominalValues.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveNominalValues.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSaveNominalValues.FocusOnLeftMouseButtonDown = true;
            this.btnSaveNominalValues.Location = new System.Drawing.Point(613, 94);
            this.btnSaveNominalValues.Name = "btnSaveNominalValues";
            this.btnSaveNominalValues.Size = new System.Drawing.Size(101, 38);
            this.btnSaveNominalValues.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSaveNominalValues.TabIndex = 2;
            this.btnSaveNominalValues.Text = "Save Nominal Values to XML";
            this.btnSaveNominalValues.Click += new System.EventHandler(this.btnSaveNominalValues_Click);
            // btnClose
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnClose.FocusOnLeftMouseButtonDown = true;
            this.btnClose.Location = new System.Drawing.Point(613, 21);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(101, 38);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.labelX106);
            this.panelEx1.Controls.Add(this.btnSaveDigipotLimits);
            this.panelEx1.Controls.Add(this.diPowerAdjustment);
            this.panelEx1.Controls.Add(this.tabControl1);
            this.panelEx1.Controls.Add(this.btnRestoreNominalValues);
            this.panelEx1.Controls.Add(this.btnSaveNominalValues);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(734, 475);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 58;
            // btnSaveDigipotLimits
            this.btnSaveDigipotLimits.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveDigipotLimits.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnSaveDigipotLimits.FocusOnLeftMouseButtonDown = true;
            this.btnSaveDigipotLimits.Location = new System.Drawing.Point(613, 218);
            this.btnSaveDigipotLimits.Name = "btnSaveDigipotLimits";
            this.btnSaveDigipotLimits.Size = new System.Drawing.Size(101, 38);
            this.btnSaveDigipotLimits.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSaveDigipotLimits.TabIndex = 61;
            this.btnSaveDigipotLimits.Text = "Write Values to Digipots";
            this.btnSaveDigipotLimits.Click += new System.EventHandler(this.btnSaveDigipotLimits_Click);
            // tabControl1
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(596, 475);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2010;
            this.tabControl1.TabIndex = 56;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.SingleLine;
            this.tabControl1.Text = "tabControl1";
            // tabControlPanel2
            this.tabControlPanel2.Controls.Add(this.panelEx2);
            this.tabControlPanel2.Controls.Add(this.tableLayoutPanel5);
            this.tabControlPanel2.Controls.Add(this.tableLayoutPanel6);
            this.tabControlPanel2.Controls.Add(this.tableLayoutPanel7);
            this.tabControlPanel2.Controls.Add(this.tableLayoutPanel8);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 22);
            this.tabControlPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(596, 453);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(234)))), ((int)(((byte)(238)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(215)))), ((int)(((byte)(224)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(112)))), ((int)(((byte)(116)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // panelEx2
            this.panelEx2.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx2.Controls.Add(this.label1);
            this.panelEx2.Controls.Add(this.label4);
            this.panelEx2.Location = new System.Drawing.Point(4, 2);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(471, 21);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(242)))));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(194)))), ((int)(((byte)(201)))));
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 60;
            // label1
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(261, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 16);
            this.label1.TabIndex = 69;
            this.label1.Text = "Stage 2";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label4
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(52, 2);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(204, 16);
            this.label4.TabIndex = 68;
            this.label4.Text = "Stage 1";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // tableLayoutPanel5
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 207F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 213F));
            this.tableLayoutPanel5.Controls.Add(this.labelX25, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel17, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel18, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel19, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.panel20, 2, 1);
            this.tableLayoutPanel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel5.Location = new System.Drawing.Point(4, 25);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(470, 102);
            this.tableLayoutPanel5.TabIndex = 56;
            // labelX25
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX25.Location = new System.Drawing.Point(3, 3);
            this.labelX25.Name = "labelX25";
            this.tableLayoutPanel5.SetRowSpan(this.labelX25, 2);
            this.labelX25.Size = new System.Drawing.Size(44, 96);
            this.labelX25.TabIndex = 80;
            this.labelX25.Text = "XI";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Center;
            // panel17
            this.panel17.Controls.Add(this.iiXIVD1Default);
            this.panel17.Controls.Add(this.labelX1);
            this.panel17.Controls.Add(this.iiXIVD1Max);
            this.panel17.Controls.Add(this.iiXIVD1Min);
            this.panel17.Controls.Add(this.labelX30);
            this.panel17.Controls.Add(this.labelX31);
            this.panel17.Controls.Add(this.labelX48);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(53, 3);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(201, 45);
            this.panel17.TabIndex = 99;
            // iiXIVD1Default
            this.iiXIVD1Default.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiXIVD1Default.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiXIVD1Default.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiXIVD1Default.Location = new System.Drawing.Point(94, 22);
            this.iiXIVD1Default.Margin = new System.Windows.Forms.Padding(2);
            this.iiXIVD1Default.MaxValue = 255;
            this.iiXIVD1Default.MinValue = 0;
            this.iiXIVD1Default.Name = "iiXIVD1Default";
            this.iiXIVD1Default.ShowUpDown = true;
            this.iiXIVD1Default.Size = new System.Drawing.Size(44, 19);
            this.iiXIVD1Default.TabIndex = 6;
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(95, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(34, 20);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "Default";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // iiXIVD1Max
            this.iiXIVD1Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiXIVD1Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiXIVD1Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiXIVD1Max.Location = new System.Drawing.Point(148, 23);
            this.iiXIVD1Max.Margin = new System.Windows.Forms.Padding(2);
            this.iiXIVD1Max.MaxValue = 255;
            this.iiXIVD1Max.MinValue = 0;
            this.iiXIVD1Max.Name = "iiXIVD1Max";
            this.iiXIVD1Max.ShowUpDown = true;
            this.iiXIVD1Max.Size = new System.Drawing.Size(44, 19);
            this.iiXIVD1Max.TabIndex = 7;
            // iiXIVD1Min
            this.iiXIVD1Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiXIVD1Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiXIVD1Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiXIVD1Min.Location = new System.Drawing.Point(40, 23);
            this.iiXIVD1Min.Margin = new System.Windows.Forms.Padding(2);
            this.iiXIVD1Min.MaxValue = 255;
            this.iiXIVD1Min.MinValue = 0;
            this.iiXIVD1Min.Name = "iiXIVD1Min";
            this.iiXIVD1Min.ShowUpDown = true;
            this.iiXIVD1Min.Size = new System.Drawing.Size(44, 19);
            this.iiXIVD1Min.TabIndex = 5;
            // labelX30
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(149, 3);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(21, 20);
            this.labelX30.TabIndex = 4;
            this.labelX30.Text = "Max";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX31
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(39, 3);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(21, 20);
            this.labelX31.TabIndex = 0;
            this.labelX31.Text = "Min";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX48
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Location = new System.Drawing.Point(4, 23);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(26, 18);
            this.labelX48.TabIndex = 0;
            this.labelX48.Text = "VD1";
            this.labelX48.TextAlignment = System.Drawing.StringAlignment.Far;
            // panel18
            this.panel18.Controls.Add(this.iiXIVD2Default);
            this.panel18.Controls.Add(this.labelX49);
            this.panel18.Controls.Add(this.iiXIVD2Max);
            this.panel18.Controls.Add(this.iiXIVD2Min);
            this.panel18.Controls.Add(this.labelX72);
            this.panel18.Controls.Add(this.labelX73);
            this.panel18.Controls.Add(this.labelX74);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(260, 3);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(207, 45);
            this.panel18.TabIndex = 0;
            // iiXIVD2Default
            this.iiXIVD2Default.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiXIVD2Default.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiXIVD2Default.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiXIVD2Default.Location = new System.Drawing.Point(98, 22);
            this.iiXIVD2Default.Margin = new System.Windows.Forms.Padding(2);
            this.iiXIVD2Default.MaxValue = 255;
            this.iiXIVD2Default.MinValue = 0;
            this.iiXIVD2Default.Name = "iiXIVD2Default";
            this.iiXIVD2Default.ShowUpDown = true;
            this.iiXIVD2Default.Size = new System.Drawing.Size(44, 19);
            this.iiXIVD2Default.TabIndex = 10;
            // labelX49
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.Location = new System.Drawing.Point(99, 2);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(34, 20);
            this.labelX49.TabIndex = 0;
            this.labelX49.Text = "Default";
            this.labelX49.TextAlignment = System.Drawing.StringAlignment.Center;
            // iiXIVD2Max
            this.iiXIVD2Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiXIVD2Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiXIVD2Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiXIVD2Max.Location = new System.Drawing.Point(153, 23);
            this.iiXIVD2Max.Margin = new System.Windows.Forms.Padding(2);
            this.iiXIVD2Max.MaxValue = 255;
            this.iiXIVD2Max.MinValue = 0;
            this.iiXIVD2Max.Name = "iiXIVD2Max";
            this.iiXIVD2Max.ShowUpDown = true;
            this.iiXIVD2Max.Size = new System.Drawing.Size(44, 19);
            this.iiXIVD2Max.TabIndex = 7;
            // iiXIVD2Min
            this.iiXIVD2Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiXIVD2Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiXIVD2Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiXIVD2Min.Location = new System.Drawing.Point(40, 23);
            this.iiXIVD2Min.Margin = new System.Windows.Forms.Padding(2);
            this.iiXIVD2Min.MaxValue = 255;
            this.iiXIVD2Min.MinValue = 0;
            this.iiXIVD2Min.Name = "iiXIVD2Min";
            this.iiXIVD2Min.ShowUpDown = true;
            this.iiXIVD2Min.Size = new System.Drawing.Size(44, 19);
            this.iiXIVD2Min.TabIndex = 6;
            // labelX72
            this.labelX72.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX72.Location = new System.Drawing.Point(154, 3);
            this.labelX72.Name = "labelX72";
            this.labelX72.Size = new System.Drawing.Size(21, 20);
            this.labelX72.TabIndex = 1;
            this.labelX72.Text = "Max";
            this.labelX72.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX73
            this.labelX73.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX73.Location = new System.Drawing.Point(39, 3);
            this.labelX73.Name = "labelX73";
            this.labelX73.Size = new System.Drawing.Size(21, 20);
            this.labelX73.TabIndex = 2;
            this.labelX73.Text = "Min";
            this.labelX73.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX74
            this.labelX74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX74.Location = new System.Drawing.Point(4, 23);
            this.labelX74.Name = "labelX74";
            this.labelX74.Size = new System.Drawing.Size(26, 18);
            this.labelX74.TabIndex = 0;
            this.labelX74.Text = "VD2";
            this.labelX74.TextAlignment = System.Drawing.StringAlignment.Far;
            // panel19
            this.panel19.Controls.Add(this.iiXIVG1Default);
            this.panel19.Controls.Add(this.labelX2);
            this.panel19.Controls.Add(this.iiXIVG1Max);
            this.panel19.Controls.Add(this.iiXIVG1Min);
            this.panel19.Controls.Add(this.labelX77);
            this.panel19.Controls.Add(this.labelX93);
            this.panel19.Controls.Add(this.labelX94);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(53, 54);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(201, 45);
            this.panel19.TabIndex = 101;
            // iiXIVG1Default
            this.iiXIVG1Default.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiXIVG1Default.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiXIVG1Default.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiXIVG1Default.Location = new System.Drawing.Point(94, 23);
            this.iiXIVG1Default.Margin = new System.Windows.Forms.Padding(2);
            this.iiXIVG1Default.MaxValue = 255;
            this.iiXIVG1Default.MinValue = 0;
            this.iiXIVG1Default.Name = "iiXIVG1Default";
            this.iiXIVG1Default.ShowUpDown = true;
            this.iiXIVG1Default.Size = new System.Drawing.Size(44, 19);
            this.iiXIVG1Default.TabIndex = 6;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(95, 3);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(34, 20);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "Default";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // iiXIVG1Max
            this.iiXIVG1Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiXIVG1Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiXIVG1Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiXIVG1Max.Location = new System.Drawing.Point(149, 23);
            this.iiXIVG1Max.Margin = new System.Windows.Forms.Padding(2);
            this.iiXIVG1Max.MaxValue = 255;
            this.iiXIVG1Max.MinValue = 0;
            this.iiXIVG1Max.Name = "iiXIVG1Max";
            this.iiXIVG1Max.ShowUpDown = true;
            this.iiXIVG1Max.Size = new System.Drawing.Size(44, 19);
            this.iiXIVG1Max.TabIndex = 0;
            // iiXIVG1Min
            this.iiXIVG1Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiXIVG1Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiXIVG1Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiXIVG1Min.Location = new System.Drawing.Point(40, 23);
            this.iiXIVG1Min.Margin = new System.Windows.Forms.Padding(2);
            this.iiXIVG1Min.MaxValue = 255;
            this.iiXIVG1Min.MinValue = 0;
            this.iiXIVG1Min.Name = "iiXIVG1Min";
            this.iiXIVG1Min.ShowUpDown = true;
            this.iiXIVG1Min.Size = new System.Drawing.Size(44, 19);
            this.iiXIVG1Min.TabIndex = 5;
            // labelX77
            this.labelX77.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX77.Location = new System.Drawing.Point(149, 3);
            this.labelX77.Name = "labelX77";
            this.labelX77.Size = new System.Drawing.Size(21, 20);
            this.labelX77.TabIndex = 4;
            this.labelX77.Text = "Max";
            this.labelX77.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX93
            this.labelX93.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX93.Location = new System.Drawing.Point(39, 3);
            this.labelX93.Name = "labelX93";
            this.labelX93.Size = new System.Drawing.Size(21, 20);
            this.labelX93.TabIndex = 0;
            this.labelX93.Text = "Min";
            this.labelX93.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX94
            this.labelX94.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX94.Location = new System.Drawing.Point(4, 23);
            this.labelX94.Name = "labelX94";
            this.labelX94.Size = new System.Drawing.Size(26, 18);
            this.labelX94.TabIndex = 0;
            this.labelX94.Text = "VG1";
            this.labelX94.TextAlignment = System.Drawing.StringAlignment.Far;
            // panel20
            this.panel20.Controls.Add(this.iiXIVG2Default);
            this.panel20.Controls.Add(this.labelX71);
            this.panel20.Controls.Add(this.iiXIVG2Max);
            this.panel20.Controls.Add(this.iiXIVG2Min);
            this.panel20.Controls.Add(this.labelX97);
            this.panel20.Controls.Add(this.labelX98);
            this.panel20.Controls.Add(this.labelX99);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(260, 54);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(207, 45);
            this.panel20.TabIndex = 102;
            // iiXIVG2Default
            this.iiXIVG2Default.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiXIVG2Default.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiXIVG2Default.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiXIVG2Default.Location = new System.Drawing.Point(98, 23);
            this.iiXIVG2Default.Margin = new System.Windows.Forms.Padding(2);
            this.iiXIVG2Default.MaxValue = 255;
            this.iiXIVG2Default.MinValue = 0;
            this.iiXIVG2Default.Name = "iiXIVG2Default";
            this.iiXIVG2Default.ShowUpDown = true;
            this.iiXIVG2Default.Size = new System.Drawing.Size(44, 19);
            this.iiXIVG2Default.TabIndex = 4;
            // labelX71
            this.labelX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX71.Location = new System.Drawing.Point(99, 3);
            this.labelX71.Name = "labelX71";
            this.labelX71.Size = new System.Drawing.Size(34, 20);
            this.labelX71.TabIndex = 1;
            this.labelX71.Text = "Default";
            this.labelX71.TextAlignment = System.Drawing.StringAlignment.Center;
            // iiXIVG2Max
            this.iiXIVG2Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiXIVG2Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiXIVG2Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiXIVG2Max.Location = new System.Drawing.Point(152, 23);
            this.iiXIVG2Max.Margin = new System.Windows.Forms.Padding(2);
            this.iiXIVG2Max.MaxValue = 255;
            this.iiXIVG2Max.MinValue = 0;
            this.iiXIVG2Max.Name = "iiXIVG2Max";
            this.iiXIVG2Max.ShowUpDown = true;
            this.iiXIVG2Max.Size = new System.Drawing.Size(44, 19);
            this.iiXIVG2Max.TabIndex = 5;
            // iiXIVG2Min
            this.iiXIVG2Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiXIVG2Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        }
    }
}
