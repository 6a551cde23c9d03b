namespace LaserReceiverControlPanel
{
    partial class ucModulatorDriverAmp
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsConfiguration = new System.Windows.Forms.BindingSource(this.components);
            this.controllerConfig1 = new Laser_ReceiverAPI.ControllerConfig();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnPowerOffXY = new DevComponents.DotNetBar.ButtonX();
            this.btnSendPowerOnXY = new DevComponents.DotNetBar.ButtonX();
            this.btnVoltageSettings = new DevComponents.DotNetBar.ButtonX();
            this.biSaveAsPowerOnDefaults = new DevComponents.DotNetBar.ButtonItem();
            this.biRestoreToFactoryDefaults = new DevComponents.DotNetBar.ButtonItem();
            this.biCalibrateVoltages = new DevComponents.DotNetBar.ButtonItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sldYIVG2 = new DevComponents.DotNetBar.Controls.Slider();
            this.sldYIVD2 = new DevComponents.DotNetBar.Controls.Slider();
            this.lblXI = new DevComponents.DotNetBar.LabelX();
            this.sldYIVD1 = new DevComponents.DotNetBar.Controls.Slider();
            this.sldYIVG1 = new DevComponents.DotNetBar.Controls.Slider();
            this.lblYIVD1Current = new DevComponents.DotNetBar.LabelX();
            this.lblYI1Gain = new DevComponents.DotNetBar.LabelX();
            this.lblYI2Amplitude = new DevComponents.DotNetBar.LabelX();
            this.lblYI2CrossPoint = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.sldXQVG1 = new DevComponents.DotNetBar.Controls.Slider();
            this.sldXQVD2 = new DevComponents.DotNetBar.Controls.Slider();
            this.sldXQVG2 = new DevComponents.DotNetBar.Controls.Slider();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lblXQ1Gain = new DevComponents.DotNetBar.LabelX();
            this.lblXQ2Amplitude = new DevComponents.DotNetBar.LabelX();
            this.lblXQ2CrossPoint = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.sldYQVD2 = new DevComponents.DotNetBar.Controls.Slider();
            this.sldYQVG2 = new DevComponents.DotNetBar.Controls.Slider();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.sldYQVG1 = new DevComponents.DotNetBar.Controls.Slider();
            this.lblYQ1Gain = new DevComponents.DotNetBar.LabelX();
            this.lblYQ2Amplitude = new DevComponents.DotNetBar.LabelX();
            this.lblYQ2CrossingPoint = new DevComponents.DotNetBar.LabelX();
            this.pnlModulatorControl = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sldXIVD1 = new DevComponents.DotNetBar.Controls.Slider();
            this.sldXIVG1 = new DevComponents.DotNetBar.Controls.Slider();
            this.sldXIVD2 = new DevComponents.DotNetBar.Controls.Slider();
            this.sldXIVG2 = new DevComponents.DotNetBar.Controls.Slider();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lblXIVD1Current = new DevComponents.DotNetBar.LabelX();
            this.lblXI1Gain = new DevComponents.DotNetBar.LabelX();
            this.lblXI2Amplitude = new DevComponents.DotNetBar.LabelX();
            this.lblXI2CrossPoint = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnModulatorDriverAmp = new DevComponents.DotNetBar.PanelEx();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controllerConfig1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.pnlModulatorControl.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnModulatorDriverAmp.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsConfiguration
            // 
            this.bsConfiguration.DataMember = "ConfigurationUsageType";
            this.bsConfiguration.DataSource = this.controllerConfig1;
            // 
            // controllerConfig1
            // 
            this.controllerConfig1.DataSetName = "ControllerConfig";
            this.controllerConfig1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnPowerOffXY);
            this.panelEx1.Controls.Add(this.btnSendPowerOnXY);
            this.panelEx1.Controls.Add(this.btnVoltageSettings);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 268);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(972, 29);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btnPowerOffXY
            // 
            this.btnPowerOffXY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPowerOffXY.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPowerOffXY.FocusOnLeftMouseButtonDown = true;
            this.btnPowerOffXY.Location = new System.Drawing.Point(228, 4);
            this.btnPowerOffXY.Name = "btnPowerOffXY";
            this.btnPowerOffXY.Size = new System.Drawing.Size(90, 23);
            this.btnPowerOffXY.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPowerOffXY.TabIndex = 1;
            this.btnPowerOffXY.Text = "Power Off XY";
            this.btnPowerOffXY.Visible = false;
            this.btnPowerOffXY.Click += new System.EventHandler(this.btnPowerOffXY_Click);
            // 
            // btnSendPowerOnXY
            // 
            this.btnSendPowerOnXY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSendPowerOnXY.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSendPowerOnXY.FocusOnLeftMouseButtonDown = true;
            this.btnSendPowerOnXY.Location = new System.Drawing.Point(119, 4);
            this.btnSendPowerOnXY.Name = "btnSendPowerOnXY";
            this.btnSendPowerOnXY.Size = new System.Drawing.Size(90, 23);
            this.btnSendPowerOnXY.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSendPowerOnXY.TabIndex = 0;
            this.btnSendPowerOnXY.Text = "Power On XY";
            this.btnSendPowerOnXY.Visible = false;
            this.btnSendPowerOnXY.Click += new System.EventHandler(this.btnSendPowerOnXY_Click);
            // 
            // btnVoltageSettings
            // 
            this.btnVoltageSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVoltageSettings.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnVoltageSettings.FocusOnLeftMouseButtonDown = true;
            this.btnVoltageSettings.Location = new System.Drawing.Point(616, 3);
            this.btnVoltageSettings.Name = "btnVoltageSettings";
            this.btnVoltageSettings.Size = new System.Drawing.Size(119, 23);
            this.btnVoltageSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnVoltageSettings.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biSaveAsPowerOnDefaults,
            this.biRestoreToFactoryDefaults,
            this.biCalibrateVoltages});
            this.btnVoltageSettings.TabIndex = 2;
            this.btnVoltageSettings.Text = "Voltage Settings";
            this.btnVoltageSettings.Click += new System.EventHandler(this.btnSaveAsPowerOnDefaults_Click);
            // 
            // biSaveAsPowerOnDefaults
            // 
            this.biSaveAsPowerOnDefaults.GlobalItem = false;
            this.biSaveAsPowerOnDefaults.Name = "biSaveAsPowerOnDefaults";
            this.biSaveAsPowerOnDefaults.Text = "Save current voltages as power on defaults";
            this.biSaveAsPowerOnDefaults.Click += new System.EventHandler(this.btnSaveAsPowerOnDefaults_Click);
            // 
            // biRestoreToFactoryDefaults
            // 
            this.biRestoreToFactoryDefaults.GlobalItem = false;
            this.biRestoreToFactoryDefaults.Name = "biRestoreToFactoryDefaults";
            this.biRestoreToFactoryDefaults.Text = "Restore to factory defaults";
            this.biRestoreToFactoryDefaults.Click += new System.EventHandler(this.biRestoreToFactoryDefaults_Click);
            // 
            // biCalibrateVoltages
            // 
            this.biCalibrateVoltages.GlobalItem = false;
            this.biCalibrateVoltages.Name = "biCalibrateVoltages";
            this.biCalibrateVoltages.Text = "Calibrate min/max voltages";
            this.biCalibrateVoltages.Click += new System.EventHandler(this.biCalibrateVoltages_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.Controls.Add(this.sldYIVG2, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.sldYIVD2, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblXI, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sldYIVD1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sldYIVG1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblYIVD1Current, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblYI1Gain, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblYI2Amplitude, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblYI2CrossPoint, 5, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(728, 49);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // sldYIVG2
            // 
            this.sldYIVG2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldYIVG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldYIVG2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldYIVG2.LabelWidth = 30;
            this.sldYIVG2.Location = new System.Drawing.Point(406, 26);
            this.sldYIVG2.Margin = new System.Windows.Forms.Padding(2);
            this.sldYIVG2.Maximum = 255;
            this.sldYIVG2.Name = "sldYIVG2";
            this.sldYIVG2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldYIVG2.Size = new System.Drawing.Size(276, 21);
            this.sldYIVG2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldYIVG2.TabIndex = 3;
            this.sldYIVG2.Tag = "G2={0:0.000}({1})";
            this.sldYIVG2.Text = "n/a";
            this.sldYIVG2.Value = 0;
            this.sldYIVG2.ValueChanged += new System.EventHandler(this.sldYIVG2_ValueChanged);
            // 
            // sldYIVD2
            // 
            this.sldYIVD2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldYIVD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldYIVD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldYIVD2.LabelWidth = 30;
            this.sldYIVD2.Location = new System.Drawing.Point(406, 2);
            this.sldYIVD2.Margin = new System.Windows.Forms.Padding(2);
            this.sldYIVD2.Maximum = 255;
            this.sldYIVD2.Name = "sldYIVD2";
            this.sldYIVD2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldYIVD2.Size = new System.Drawing.Size(276, 20);
            this.sldYIVD2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldYIVD2.TabIndex = 2;
            this.sldYIVD2.Tag = "D2={0:0.000V}({2:0}mA){1}";
            this.sldYIVD2.Text = "n/a";
            this.sldYIVD2.Value = 0;
            this.sldYIVD2.ValueChanged += new System.EventHandler(this.sldYIVD2_ValueChanged);
            // 
            // lblXI
            // 
            this.lblXI.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXI.Location = new System.Drawing.Point(2, 2);
            this.lblXI.Margin = new System.Windows.Forms.Padding(2);
            this.lblXI.Name = "lblXI";
            this.tableLayoutPanel1.SetRowSpan(this.lblXI, 2);
            this.lblXI.Size = new System.Drawing.Size(46, 45);
            this.lblXI.TabIndex = 0;
            this.lblXI.Text = "YI";
            this.lblXI.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // sldYIVD1
            // 
            this.sldYIVD1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldYIVD1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldYIVD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldYIVD1.LabelWidth = 30;
            this.sldYIVD1.Location = new System.Drawing.Point(53, 3);
            this.sldYIVD1.Maximum = 255;
            this.sldYIVD1.Name = "sldYIVD1";
            this.sldYIVD1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldYIVD1.Size = new System.Drawing.Size(274, 18);
            this.sldYIVD1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldYIVD1.TabIndex = 0;
            this.sldYIVD1.Tag = "D1={0:0.000V}({2:0}mA){1}";
            this.sldYIVD1.Text = "n/a";
            this.sldYIVD1.Value = 0;
            this.sldYIVD1.Visible = false;
            this.sldYIVD1.ValueChanged += new System.EventHandler(this.sldYIVD1_ValueChanged);
            // 
            // sldYIVG1
            // 
            this.sldYIVG1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldYIVG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldYIVG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldYIVG1.LabelWidth = 30;
            this.sldYIVG1.Location = new System.Drawing.Point(53, 27);
            this.sldYIVG1.Maximum = 255;
            this.sldYIVG1.Name = "sldYIVG1";
            this.sldYIVG1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldYIVG1.Size = new System.Drawing.Size(274, 19);
            this.sldYIVG1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldYIVG1.TabIndex = 1;
            this.sldYIVG1.Tag = "G1={0:0.000}({1})";
            this.sldYIVG1.Text = "n/a";
            this.sldYIVG1.Value = 0;
            this.sldYIVG1.ValueChanged += new System.EventHandler(this.sldYIVG1_ValueChanged);
            // 
            // lblYIVD1Current
            // 
            this.lblYIVD1Current.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYIVD1Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYIVD1Current.Location = new System.Drawing.Point(332, 2);
            this.lblYIVD1Current.Margin = new System.Windows.Forms.Padding(2);
            this.lblYIVD1Current.Name = "lblYIVD1Current";
            this.lblYIVD1Current.Size = new System.Drawing.Size(30, 20);
            this.lblYIVD1Current.TabIndex = 77;
            // 
            // lblYI1Gain
            // 
            this.lblYI1Gain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYI1Gain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYI1Gain.Image = global::LaserReceiverControlPanel.Properties.Resources.GainControl;
            this.lblYI1Gain.Location = new System.Drawing.Point(332, 26);
            this.lblYI1Gain.Margin = new System.Windows.Forms.Padding(2);
            this.lblYI1Gain.Name = "lblYI1Gain";
            this.lblYI1Gain.Size = new System.Drawing.Size(30, 21);
            this.lblYI1Gain.TabIndex = 78;
            this.lblYI1Gain.Text = "Gain";
            this.toolTip1.SetToolTip(this.lblYI1Gain, "Small signal gain adjustment");
            // 
            // lblYI2Amplitude
            // 
            this.lblYI2Amplitude.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYI2Amplitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYI2Amplitude.Image = global::LaserReceiverControlPanel.Properties.Resources.Amplitude;
            this.lblYI2Amplitude.Location = new System.Drawing.Point(686, 2);
            this.lblYI2Amplitude.Margin = new System.Windows.Forms.Padding(2);
            this.lblYI2Amplitude.Name = "lblYI2Amplitude";
            this.lblYI2Amplitude.Size = new System.Drawing.Size(44, 20);
            this.lblYI2Amplitude.TabIndex = 79;
            this.toolTip1.SetToolTip(this.lblYI2Amplitude, "Large signal amplitude adjustment");
            // 
            // lblYI2CrossPoint
            // 
            this.lblYI2CrossPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYI2CrossPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYI2CrossPoint.Image = global::LaserReceiverControlPanel.Properties.Resources.CrossingPoint;
            this.lblYI2CrossPoint.Location = new System.Drawing.Point(686, 26);
            this.lblYI2CrossPoint.Margin = new System.Windows.Forms.Padding(2);
            this.lblYI2CrossPoint.Name = "lblYI2CrossPoint";
            this.lblYI2CrossPoint.Size = new System.Drawing.Size(44, 21);
            this.lblYI2CrossPoint.TabIndex = 80;
            this.toolTip1.SetToolTip(this.lblYI2CrossPoint, "Crossing point/symmetry adjustment");
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel3.Controls.Add(this.sldXQVG1, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.sldXQVD2, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.sldXQVG2, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelX4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblXQ1Gain, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblXQ2Amplitude, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblXQ2CrossPoint, 5, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(728, 49);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // sldXQVG1
            // 
            this.sldXQVG1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldXQVG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldXQVG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldXQVG1.LabelWidth = 30;
            this.sldXQVG1.Location = new System.Drawing.Point(53, 28);
            this.sldXQVG1.Maximum = 255;
            this.sldXQVG1.Name = "sldXQVG1";
            this.sldXQVG1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldXQVG1.Size = new System.Drawing.Size(274, 18);
            this.sldXQVG1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldXQVG1.TabIndex = 0;
            this.sldXQVG1.Tag = "G1={0:0.000}({1})";
            this.sldXQVG1.Text = "n/a";
            this.sldXQVG1.Value = 0;
            this.sldXQVG1.ValueChanged += new System.EventHandler(this.sldXQVG1_ValueChanged);
            // 
            // sldXQVD2
            // 
            this.sldXQVD2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldXQVD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldXQVD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldXQVD2.LabelWidth = 30;
            this.sldXQVD2.Location = new System.Drawing.Point(407, 3);
            this.sldXQVD2.Maximum = 255;
            this.sldXQVD2.Name = "sldXQVD2";
            this.sldXQVD2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldXQVD2.Size = new System.Drawing.Size(274, 19);
            this.sldXQVD2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldXQVD2.TabIndex = 1;
            this.sldXQVD2.Tag = "D2={0:0.000V}({2:0}mA){1}";
            this.sldXQVD2.Text = "n/a";
            this.sldXQVD2.Value = 0;
            this.sldXQVD2.ValueChanged += new System.EventHandler(this.sldXQVD2_ValueChanged);
            // 
            // sldXQVG2
            // 
            this.sldXQVG2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldXQVG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldXQVG2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldXQVG2.LabelWidth = 30;
            this.sldXQVG2.Location = new System.Drawing.Point(407, 28);
            this.sldXQVG2.Maximum = 255;
            this.sldXQVG2.Name = "sldXQVG2";
            this.sldXQVG2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldXQVG2.Size = new System.Drawing.Size(274, 18);
            this.sldXQVG2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldXQVG2.TabIndex = 2;
            this.sldXQVG2.Tag = "G2={0:0.000}({1})";
            this.sldXQVG2.Text = "n/a";
            this.sldXQVG2.Value = 0;
            this.sldXQVG2.ValueChanged += new System.EventHandler(this.sldXQVG2_ValueChanged);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.Location = new System.Drawing.Point(2, 2);
            this.labelX4.Margin = new System.Windows.Forms.Padding(2);
            this.labelX4.Name = "labelX4";
            this.tableLayoutPanel3.SetRowSpan(this.labelX4, 2);
            this.labelX4.Size = new System.Drawing.Size(46, 45);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "XQ";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblXQ1Gain
            // 
            this.lblXQ1Gain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXQ1Gain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXQ1Gain.Image = global::LaserReceiverControlPanel.Properties.Resources.GainControl;
            this.lblXQ1Gain.Location = new System.Drawing.Point(332, 27);
            this.lblXQ1Gain.Margin = new System.Windows.Forms.Padding(2);
            this.lblXQ1Gain.Name = "lblXQ1Gain";
            this.lblXQ1Gain.Size = new System.Drawing.Size(30, 20);
            this.lblXQ1Gain.TabIndex = 98;
            this.lblXQ1Gain.Text = "Gain";
            this.toolTip1.SetToolTip(this.lblXQ1Gain, "Small signal gain adjustment");
            // 
            // lblXQ2Amplitude
            // 
            this.lblXQ2Amplitude.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXQ2Amplitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXQ2Amplitude.Image = global::LaserReceiverControlPanel.Properties.Resources.Amplitude;
            this.lblXQ2Amplitude.Location = new System.Drawing.Point(686, 2);
            this.lblXQ2Amplitude.Margin = new System.Windows.Forms.Padding(2);
            this.lblXQ2Amplitude.Name = "lblXQ2Amplitude";
            this.lblXQ2Amplitude.Size = new System.Drawing.Size(44, 21);
            this.lblXQ2Amplitude.TabIndex = 99;
            this.toolTip1.SetToolTip(this.lblXQ2Amplitude, "Large signal amplitude adjustment");
            // 
            // lblXQ2CrossPoint
            // 
            this.lblXQ2CrossPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXQ2CrossPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXQ2CrossPoint.Image = global::LaserReceiverControlPanel.Properties.Resources.CrossingPoint;
            this.lblXQ2CrossPoint.Location = new System.Drawing.Point(686, 27);
            this.lblXQ2CrossPoint.Margin = new System.Windows.Forms.Padding(2);
            this.lblXQ2CrossPoint.Name = "lblXQ2CrossPoint";
            this.lblXQ2CrossPoint.Size = new System.Drawing.Size(44, 20);
            this.lblXQ2CrossPoint.TabIndex = 100;
            this.toolTip1.SetToolTip(this.lblXQ2CrossPoint, "Crossing point/symmetry adjustment");
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel4.Controls.Add(this.sldYQVD2, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.sldYQVG2, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelX3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.sldYQVG1, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblYQ1Gain, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblYQ2Amplitude, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblYQ2CrossingPoint, 5, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(728, 49);
            this.tableLayoutPanel4.TabIndex = 56;
            // 
            // sldYQVD2
            // 
            this.sldYQVD2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldYQVD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldYQVD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldYQVD2.LabelWidth = 30;
            this.sldYQVD2.Location = new System.Drawing.Point(406, 2);
            this.sldYQVD2.Margin = new System.Windows.Forms.Padding(2);
            this.sldYQVD2.Maximum = 255;
            this.sldYQVD2.Name = "sldYQVD2";
            this.sldYQVD2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldYQVD2.Size = new System.Drawing.Size(276, 20);
            this.sldYQVD2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldYQVD2.TabIndex = 1;
            this.sldYQVD2.Tag = "D2={0:0.000V}({2:0}mA){1}";
            this.sldYQVD2.Text = "n/a";
            this.sldYQVD2.Value = 0;
            this.sldYQVD2.ValueChanged += new System.EventHandler(this.sldYQVD2_ValueChanged);
            // 
            // sldYQVG2
            // 
            this.sldYQVG2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldYQVG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldYQVG2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldYQVG2.LabelWidth = 30;
            this.sldYQVG2.Location = new System.Drawing.Point(406, 26);
            this.sldYQVG2.Margin = new System.Windows.Forms.Padding(2);
            this.sldYQVG2.Maximum = 255;
            this.sldYQVG2.Name = "sldYQVG2";
            this.sldYQVG2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldYQVG2.Size = new System.Drawing.Size(276, 21);
            this.sldYQVG2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldYQVG2.TabIndex = 2;
            this.sldYQVG2.Tag = "G2={0:0.000}({1})";
            this.sldYQVG2.Text = "n/a";
            this.sldYQVG2.Value = 0;
            this.sldYQVG2.ValueChanged += new System.EventHandler(this.sldYQVG2_ValueChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.Location = new System.Drawing.Point(2, 2);
            this.labelX3.Margin = new System.Windows.Forms.Padding(2);
            this.labelX3.Name = "labelX3";
            this.tableLayoutPanel4.SetRowSpan(this.labelX3, 2);
            this.labelX3.Size = new System.Drawing.Size(46, 45);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "YQ";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // sldYQVG1
            // 
            this.sldYQVG1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldYQVG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldYQVG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldYQVG1.LabelWidth = 30;
            this.sldYQVG1.Location = new System.Drawing.Point(53, 27);
            this.sldYQVG1.Maximum = 255;
            this.sldYQVG1.Name = "sldYQVG1";
            this.sldYQVG1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldYQVG1.Size = new System.Drawing.Size(274, 19);
            this.sldYQVG1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldYQVG1.TabIndex = 0;
            this.sldYQVG1.Tag = "G1={0:0.000}({1})";
            this.sldYQVG1.Text = "n/a";
            this.sldYQVG1.Value = 0;
            this.sldYQVG1.ValueChanged += new System.EventHandler(this.sldYQVG1_ValueChanged);
            // 
            // lblYQ1Gain
            // 
            this.lblYQ1Gain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYQ1Gain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYQ1Gain.Image = global::LaserReceiverControlPanel.Properties.Resources.GainControl;
            this.lblYQ1Gain.Location = new System.Drawing.Point(332, 26);
            this.lblYQ1Gain.Margin = new System.Windows.Forms.Padding(2);
            this.lblYQ1Gain.Name = "lblYQ1Gain";
            this.lblYQ1Gain.Size = new System.Drawing.Size(30, 21);
            this.lblYQ1Gain.TabIndex = 80;
            this.lblYQ1Gain.Text = "Gain";
            this.toolTip1.SetToolTip(this.lblYQ1Gain, "Small signal gain adjustment");
            // 
            // lblYQ2Amplitude
            // 
            this.lblYQ2Amplitude.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYQ2Amplitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYQ2Amplitude.Image = global::LaserReceiverControlPanel.Properties.Resources.Amplitude;
            this.lblYQ2Amplitude.Location = new System.Drawing.Point(686, 2);
            this.lblYQ2Amplitude.Margin = new System.Windows.Forms.Padding(2);
            this.lblYQ2Amplitude.Name = "lblYQ2Amplitude";
            this.lblYQ2Amplitude.Size = new System.Drawing.Size(44, 20);
            this.lblYQ2Amplitude.TabIndex = 81;
            this.toolTip1.SetToolTip(this.lblYQ2Amplitude, "Large signal amplitude adjustment");
            // 
            // lblYQ2CrossingPoint
            // 
            this.lblYQ2CrossingPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYQ2CrossingPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYQ2CrossingPoint.Image = global::LaserReceiverControlPanel.Properties.Resources.CrossingPoint;
            this.lblYQ2CrossingPoint.Location = new System.Drawing.Point(686, 26);
            this.lblYQ2CrossingPoint.Margin = new System.Windows.Forms.Padding(2);
            this.lblYQ2CrossingPoint.Name = "lblYQ2CrossingPoint";
            this.lblYQ2CrossingPoint.Size = new System.Drawing.Size(44, 21);
            this.lblYQ2CrossingPoint.TabIndex = 82;
            this.toolTip1.SetToolTip(this.lblYQ2CrossingPoint, "Crossing point/symmetry adjustment");
            // 
            // pnlModulatorControl
            // 
            this.pnlModulatorControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlModulatorControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlModulatorControl.Controls.Add(this.panelEx2);
            this.pnlModulatorControl.Controls.Add(this.panelEx1);
            this.pnlModulatorControl.Controls.Add(this.pnModulatorDriverAmp);
            this.pnlModulatorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlModulatorControl.Location = new System.Drawing.Point(0, 0);
            this.pnlModulatorControl.Name = "pnlModulatorControl";
            this.pnlModulatorControl.Size = new System.Drawing.Size(972, 297);
            this.pnlModulatorControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlModulatorControl.Style.BackColor1.Color = System.Drawing.Color.Gray;
            this.pnlModulatorControl.Style.BackColor2.Color = System.Drawing.Color.Gray;
            this.pnlModulatorControl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlModulatorControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlModulatorControl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlModulatorControl.Style.GradientAngle = 90;
            this.pnlModulatorControl.TabIndex = 0;
            this.pnlModulatorControl.Click += new System.EventHandler(this.pnlModulatorControl_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.Color.DarkGray;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.pictureBox1);
            this.panelEx2.Controls.Add(this.panel1);
            this.panelEx2.Controls.Add(this.panelEx3);
            this.panelEx2.Controls.Add(this.panel4);
            this.panelEx2.Controls.Add(this.panel3);
            this.panelEx2.Controls.Add(this.panel2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 29);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(972, 239);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 59;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LaserReceiverControlPanel.Properties.Resources._5110_Diagram;
            this.pictureBox1.Location = new System.Drawing.Point(737, 2);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(237, 236);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 68;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Location = new System.Drawing.Point(4, 24);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(732, 53);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel2.Controls.Add(this.sldXIVD1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.sldXIVG1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.sldXIVD2, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.sldXIVG2, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelX7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblXIVD1Current, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblXI1Gain, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblXI2Amplitude, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblXI2CrossPoint, 5, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(728, 49);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // sldXIVD1
            // 
            this.sldXIVD1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldXIVD1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldXIVD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldXIVD1.LabelWidth = 30;
            this.sldXIVD1.Location = new System.Drawing.Point(53, 3);
            this.sldXIVD1.Maximum = 255;
            this.sldXIVD1.Name = "sldXIVD1";
            this.sldXIVD1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldXIVD1.Size = new System.Drawing.Size(274, 18);
            this.sldXIVD1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldXIVD1.TabIndex = 0;
            this.sldXIVD1.Tag = "D1={0:0.000V}({2:0}mA){1}";
            this.sldXIVD1.Text = "n/a";
            this.sldXIVD1.Value = 0;
            this.sldXIVD1.Visible = false;
            this.sldXIVD1.ValueChanged += new System.EventHandler(this.sldXIVD1_ValueChanged);
            // 
            // sldXIVG1
            // 
            this.sldXIVG1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldXIVG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldXIVG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldXIVG1.LabelWidth = 30;
            this.sldXIVG1.Location = new System.Drawing.Point(53, 27);
            this.sldXIVG1.Maximum = 255;
            this.sldXIVG1.Name = "sldXIVG1";
            this.sldXIVG1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldXIVG1.Size = new System.Drawing.Size(274, 19);
            this.sldXIVG1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldXIVG1.TabIndex = 1;
            this.sldXIVG1.Tag = "G1={0:0.000}({1})";
            this.sldXIVG1.Text = "n/a";
            this.sldXIVG1.Value = 0;
            this.sldXIVG1.ValueChanged += new System.EventHandler(this.sldXIVG1_ValueChanged);
            // 
            // sldXIVD2
            // 
            this.sldXIVD2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldXIVD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldXIVD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldXIVD2.LabelWidth = 30;
            this.sldXIVD2.Location = new System.Drawing.Point(408, 3);
            this.sldXIVD2.Maximum = 255;
            this.sldXIVD2.Name = "sldXIVD2";
            this.sldXIVD2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldXIVD2.Size = new System.Drawing.Size(274, 18);
            this.sldXIVD2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldXIVD2.TabIndex = 2;
            this.sldXIVD2.Tag = "D2={0:0.000V}({2:0}mA){1}";
            this.sldXIVD2.Text = "n/a";
            this.sldXIVD2.Value = 0;
            this.sldXIVD2.ValueChanged += new System.EventHandler(this.sldXIVD2_ValueChanged);
            // 
            // sldXIVG2
            // 
            this.sldXIVG2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sldXIVG2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sldXIVG2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sldXIVG2.LabelWidth = 30;
            this.sldXIVG2.Location = new System.Drawing.Point(408, 27);
            this.sldXIVG2.Maximum = 255;
            this.sldXIVG2.Name = "sldXIVG2";
            this.sldXIVG2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.sldXIVG2.Size = new System.Drawing.Size(274, 19);
            this.sldXIVG2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sldXIVG2.TabIndex = 3;
            this.sldXIVG2.Tag = "G2={0:0.000}({1})";
            this.sldXIVG2.Text = "n/a";
            this.sldXIVG2.Value = 0;
            this.sldXIVG2.ValueChanged += new System.EventHandler(this.sldXIVG2_ValueChanged);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.Location = new System.Drawing.Point(3, 3);
            this.labelX7.Name = "labelX7";
            this.tableLayoutPanel2.SetRowSpan(this.labelX7, 2);
            this.labelX7.Size = new System.Drawing.Size(44, 42);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "XI";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblXIVD1Current
            // 
            this.lblXIVD1Current.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXIVD1Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXIVD1Current.Location = new System.Drawing.Point(332, 2);
            this.lblXIVD1Current.Margin = new System.Windows.Forms.Padding(2);
            this.lblXIVD1Current.Name = "lblXIVD1Current";
            this.lblXIVD1Current.Size = new System.Drawing.Size(30, 20);
            this.lblXIVD1Current.TabIndex = 92;
            this.lblXIVD1Current.Click += new System.EventHandler(this.lblXIVD1Current_Click);
            // 
            // lblXI1Gain
            // 
            this.lblXI1Gain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXI1Gain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXI1Gain.Image = global::LaserReceiverControlPanel.Properties.Resources.GainControl;
            this.lblXI1Gain.Location = new System.Drawing.Point(332, 26);
            this.lblXI1Gain.Margin = new System.Windows.Forms.Padding(2);
            this.lblXI1Gain.Name = "lblXI1Gain";
            this.lblXI1Gain.Size = new System.Drawing.Size(30, 21);
            this.lblXI1Gain.TabIndex = 93;
            this.lblXI1Gain.Text = "Gain";
            this.toolTip1.SetToolTip(this.lblXI1Gain, "Small signal gain adjustment");
            // 
            // lblXI2Amplitude
            // 
            this.lblXI2Amplitude.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXI2Amplitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXI2Amplitude.Image = global::LaserReceiverControlPanel.Properties.Resources.Amplitude;
            this.lblXI2Amplitude.Location = new System.Drawing.Point(687, 2);
            this.lblXI2Amplitude.Margin = new System.Windows.Forms.Padding(2);
            this.lblXI2Amplitude.Name = "lblXI2Amplitude";
            this.lblXI2Amplitude.Size = new System.Drawing.Size(44, 20);
            this.lblXI2Amplitude.TabIndex = 94;
            this.toolTip1.SetToolTip(this.lblXI2Amplitude, "Large signal amplitude adjustment");
            // 
            // lblXI2CrossPoint
            // 
            this.lblXI2CrossPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXI2CrossPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXI2CrossPoint.Image = global::LaserReceiverControlPanel.Properties.Resources.CrossingPoint;
            this.lblXI2CrossPoint.Location = new System.Drawing.Point(687, 26);
            this.lblXI2CrossPoint.Margin = new System.Windows.Forms.Padding(2);
            this.lblXI2CrossPoint.Name = "lblXI2CrossPoint";
            this.lblXI2CrossPoint.Size = new System.Drawing.Size(44, 21);
            this.lblXI2CrossPoint.TabIndex = 95;
            this.toolTip1.SetToolTip(this.lblXI2CrossPoint, "Crossing point/symmetry adjustment");
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.label3);
            this.panelEx3.Controls.Add(this.label2);
            this.panelEx3.Location = new System.Drawing.Point(4, 0);
            this.panelEx3.Margin = new System.Windows.Forms.Padding(2);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(729, 21);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(241)))), ((int)(((byte)(242)))));
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(194)))), ((int)(((byte)(201)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(393, 2);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(276, 16);
            this.label3.TabIndex = 69;
            this.label3.Text = "Stage 2";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(54, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(274, 16);
            this.label2.TabIndex = 68;
            this.label2.Text = "Stage 1";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.tableLayoutPanel4);
            this.panel4.Location = new System.Drawing.Point(4, 184);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(732, 53);
            this.panel4.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.tableLayoutPanel1);
            this.panel3.Location = new System.Drawing.Point(4, 132);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(732, 53);
            this.panel3.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.tableLayoutPanel3);
            this.panel2.Location = new System.Drawing.Point(4, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(732, 53);
            this.panel2.TabIndex = 2;
            // 
            // pnModulatorDriverAmp
            // 
            this.pnModulatorDriverAmp.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnModulatorDriverAmp.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnModulatorDriverAmp.Controls.Add(this.btnHelp);
            this.pnModulatorDriverAmp.Controls.Add(this.label1);
            this.pnModulatorDriverAmp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnModulatorDriverAmp.Location = new System.Drawing.Point(0, 0);
            this.pnModulatorDriverAmp.Name = "pnModulatorDriverAmp";
            this.pnModulatorDriverAmp.Size = new System.Drawing.Size(972, 29);
            this.pnModulatorDriverAmp.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnModulatorDriverAmp.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnModulatorDriverAmp.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnModulatorDriverAmp.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnModulatorDriverAmp.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnModulatorDriverAmp.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnModulatorDriverAmp.Style.GradientAngle = 90;
            this.pnModulatorDriverAmp.TabIndex = 44;
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHelp.FocusOnLeftMouseButtonDown = true;
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Location = new System.Drawing.Point(944, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(23, 21);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 24;
            this.btnHelp.Text = "?";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Driver Amp";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // ucModulatorDriverAmp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.Controls.Add(this.pnlModulatorControl);
            this.Name = "ucModulatorDriverAmp";
            this.Size = new System.Drawing.Size(972, 297);
            ((System.ComponentModel.ISupportInitialize)(this.bsConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controllerConfig1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.pnlModulatorControl.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnModulatorDriverAmp.ResumeLayout(false);
            this.pnModulatorDriverAmp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Laser_ReceiverAPI.ControllerConfig controllerConfig1;
        private System.Windows.Forms.BindingSource bsConfiguration;
        private DevComponents.DotNetBar.PanelEx pnlModulatorControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevComponents.DotNetBar.Controls.Slider sldYQVD2;
        private DevComponents.DotNetBar.Controls.Slider sldYQVG2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.Slider sldYQVG1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevComponents.DotNetBar.Controls.Slider sldXQVG1;
        private DevComponents.DotNetBar.Controls.Slider sldXQVD2;
        private DevComponents.DotNetBar.Controls.Slider sldXQVG2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.Controls.Slider sldYIVG2;
        private DevComponents.DotNetBar.Controls.Slider sldYIVD2;
        private DevComponents.DotNetBar.LabelX lblXI;
        private DevComponents.DotNetBar.Controls.Slider sldYIVD1;
        private DevComponents.DotNetBar.Controls.Slider sldYIVG1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.PanelEx pnModulatorDriverAmp;
        private DevComponents.DotNetBar.ButtonX btnVoltageSettings;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonItem biSaveAsPowerOnDefaults;
        private DevComponents.DotNetBar.ButtonItem biRestoreToFactoryDefaults;
        private DevComponents.DotNetBar.ButtonItem biCalibrateVoltages;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.Controls.Slider sldXIVD1;
        private DevComponents.DotNetBar.Controls.Slider sldXIVG1;
        private DevComponents.DotNetBar.Controls.Slider sldXIVD2;
        private DevComponents.DotNetBar.Controls.Slider sldXIVG2;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.LabelX lblXIVD1Current;
        private DevComponents.DotNetBar.LabelX lblXI1Gain;
        private DevComponents.DotNetBar.LabelX lblXI2Amplitude;
        private DevComponents.DotNetBar.LabelX lblXI2CrossPoint;
        private DevComponents.DotNetBar.LabelX lblYQ1Gain;
        private DevComponents.DotNetBar.LabelX lblYQ2Amplitude;
        private DevComponents.DotNetBar.LabelX lblYQ2CrossingPoint;
        private DevComponents.DotNetBar.LabelX lblYIVD1Current;
        private DevComponents.DotNetBar.LabelX lblYI1Gain;
        private DevComponents.DotNetBar.LabelX lblYI2Amplitude;
        private DevComponents.DotNetBar.LabelX lblYI2CrossPoint;
        private DevComponents.DotNetBar.LabelX lblXQ1Gain;
        private DevComponents.DotNetBar.LabelX lblXQ2Amplitude;
        private DevComponents.DotNetBar.LabelX lblXQ2CrossPoint;
        private DevComponents.DotNetBar.ButtonX btnPowerOffXY;
        private DevComponents.DotNetBar.ButtonX btnSendPowerOnXY;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
