namespace LaserReceiverControlPanel
{
    partial class ucYYModulator
    {
        #region Component Designer generated code
        /// <summary>
        /// Builds the modulator panel: the title band (pnlLaser) with the photodiode power and the
        /// help button, the manual layout (slope, control mode, voltage per arm), the automatic
        /// layout (signal type and rate per arm, Apply, Reset) and the bottom bar (automatic
        /// checkbox, mode and calibration buttons). The fields are declared in ucYYModulator.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlLaser = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPDInputPower = new System.Windows.Forms.Label();
            this.lblXPDPower = new System.Windows.Forms.Label();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chkAutomatic = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnSignalMode = new DevComponents.DotNetBar.ButtonX();
            this.biQAM = new DevComponents.DotNetBar.ButtonItem();
            this.biArbitrary = new DevComponents.DotNetBar.ButtonItem();
            this.biDPQPSK = new DevComponents.DotNetBar.ButtonItem();
            this.btnManualCalibration = new DevComponents.DotNetBar.ButtonX();
            this.btnCalibrate = new DevComponents.DotNetBar.ButtonX();
            this.biAutomaticCalibration = new DevComponents.DotNetBar.ButtonItem();
            this.biManual = new DevComponents.DotNetBar.ButtonItem();
            this.cpCalibrate = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.tlpManualLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lblXI = new DevComponents.DotNetBar.LabelX();
            this.sbSlopeXI = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.sbControlModeXI = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.sldVoltageXI = new DevComponents.DotNetBar.Controls.Slider();
            this.lblVoltageXI = new DevComponents.DotNetBar.LabelX();
            this.lblXQ = new DevComponents.DotNetBar.LabelX();
            this.sbSlopeXQ = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.sbControlModeXQ = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.sldVoltageXQ = new DevComponents.DotNetBar.Controls.Slider();
            this.lblVoltageXQ = new DevComponents.DotNetBar.LabelX();
            this.lblXP = new DevComponents.DotNetBar.LabelX();
            this.sbSlopeXP = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.sbControlModeXP = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.sldVoltageXP = new DevComponents.DotNetBar.Controls.Slider();
            this.lblVoltageXP = new DevComponents.DotNetBar.LabelX();
            this.lblYI = new DevComponents.DotNetBar.LabelX();
            this.sbSlopeYI = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.sbControlModeYI = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.sldVoltageYI = new DevComponents.DotNetBar.Controls.Slider();
            this.lblVoltageYI = new DevComponents.DotNetBar.LabelX();
            this.lblYQ = new DevComponents.DotNetBar.LabelX();
            this.sbSlopeYQ = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.sbControlModeYQ = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.sldVoltageYQ = new DevComponents.DotNetBar.Controls.Slider();
            this.lblVoltageYQ = new DevComponents.DotNetBar.LabelX();
            this.lblYP = new DevComponents.DotNetBar.LabelX();
            this.sbSlopeYP = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.sbControlModeYP = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.sldVoltageYP = new DevComponents.DotNetBar.Controls.Slider();
            this.lblVoltageYP = new DevComponents.DotNetBar.LabelX();
            this.tlpAutomaticLayout = new System.Windows.Forms.TableLayoutPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cboXISignalType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.chkXILT500 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkXIGT500 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cboXQSignalType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.chkXQLT500 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkXQGT500 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cboYISignalType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.chkYILT500 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkYIGT500 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cboYQSignalType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.chkYQLT500 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkYQGT500 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cpApplyProgress = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.btnApplySignalSettings = new DevComponents.DotNetBar.ButtonX();
            this.btnReset = new DevComponents.DotNetBar.ButtonX();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.pnlLaser.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.tlpManualLayout.SuspendLayout();
            this.tlpAutomaticLayout.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLaser
            // 
            this.pnlLaser.Controls.Add(this.label1);
            this.pnlLaser.Controls.Add(this.lblPDInputPower);
            this.pnlLaser.Controls.Add(this.lblXPDPower);
            this.pnlLaser.Controls.Add(this.btnHelp);
            this.pnlLaser.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLaser.Location = new System.Drawing.Point(0, 0);
            this.pnlLaser.Name = "pnlLaser";
            this.pnlLaser.Size = new System.Drawing.Size(478, 29);
            this.pnlLaser.TabIndex = 0;
            this.pnlLaser.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlLaser_HelpRequested);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 5);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Modulator";
            // 
            // lblPDInputPower
            // 
            this.lblPDInputPower.AutoSize = true;
            this.lblPDInputPower.BackColor = System.Drawing.Color.Transparent;
            this.lblPDInputPower.ForeColor = System.Drawing.Color.White;
            this.lblPDInputPower.Location = new System.Drawing.Point(140, 9);
            this.lblPDInputPower.Name = "lblPDInputPower";
            this.lblPDInputPower.TabIndex = 1;
            this.lblPDInputPower.Text = "PD power (dBm):";
            // 
            // lblXPDPower
            // 
            this.lblXPDPower.BackColor = System.Drawing.Color.Transparent;
            this.lblXPDPower.ForeColor = System.Drawing.Color.White;
            this.lblXPDPower.Location = new System.Drawing.Point(236, 6);
            this.lblXPDPower.Name = "lblXPDPower";
            this.lblXPDPower.Size = new System.Drawing.Size(180, 18);
            this.lblXPDPower.TabIndex = 2;
            this.lblXPDPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(450, 4);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(23, 21);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "?";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.chkAutomatic);
            this.panelEx1.Controls.Add(this.btnSignalMode);
            this.panelEx1.Controls.Add(this.btnManualCalibration);
            this.panelEx1.Controls.Add(this.btnCalibrate);
            this.panelEx1.Controls.Add(this.cpCalibrate);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 271);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(478, 30);
            this.panelEx1.TabIndex = 3;
            // 
            // chkAutomatic
            // 
            this.chkAutomatic.Location = new System.Drawing.Point(4, 5);
            this.chkAutomatic.Name = "chkAutomatic";
            this.chkAutomatic.Size = new System.Drawing.Size(82, 20);
            this.chkAutomatic.TabIndex = 0;
            this.chkAutomatic.Text = "Automatic";
            this.chkAutomatic.CheckedChanged += new System.EventHandler(this.chkAutomatic_CheckedChanged);
            // 
            // btnSignalMode
            // 
            this.btnSignalMode.AutoExpandOnClick = true;
            this.btnSignalMode.Location = new System.Drawing.Point(92, 4);
            this.btnSignalMode.Name = "btnSignalMode";
            this.btnSignalMode.Size = new System.Drawing.Size(130, 23);
            this.btnSignalMode.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biQAM,
            this.biArbitrary,
            this.biDPQPSK});
            this.btnSignalMode.TabIndex = 1;
            this.btnSignalMode.Text = "Mode";
            // 
            // biQAM
            // 
            this.biQAM.GlobalItem = false;
            this.biQAM.Name = "biQAM";
            this.biQAM.Text = "QAM";
            this.biQAM.Click += new System.EventHandler(this.biQAM_Click);
            // 
            // biArbitrary
            // 
            this.biArbitrary.GlobalItem = false;
            this.biArbitrary.Name = "biArbitrary";
            this.biArbitrary.Text = "Arbitrary";
            this.biArbitrary.Click += new System.EventHandler(this.biArbitrary_Click);
            // 
            // biDPQPSK
            // 
            this.biDPQPSK.GlobalItem = false;
            this.biDPQPSK.Name = "biDPQPSK";
            this.biDPQPSK.Text = "2 Pol QPSK";
            this.biDPQPSK.Click += new System.EventHandler(this.biDPQPSK_Click);
            // 
            // btnManualCalibration
            // 
            this.btnManualCalibration.Location = new System.Drawing.Point(228, 4);
            this.btnManualCalibration.Name = "btnManualCalibration";
            this.btnManualCalibration.Size = new System.Drawing.Size(90, 23);
            this.btnManualCalibration.TabIndex = 2;
            this.btnManualCalibration.Text = "Calibrate";
            this.btnManualCalibration.Click += new System.EventHandler(this.biManual_Click);
            // 
            // btnCalibrate
            // 
            this.btnCalibrate.AutoExpandOnClick = true;
            this.btnCalibrate.Location = new System.Drawing.Point(228, 4);
            this.btnCalibrate.Name = "btnCalibrate";
            this.btnCalibrate.Size = new System.Drawing.Size(90, 23);
            this.btnCalibrate.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biAutomaticCalibration,
            this.biManual});
            this.btnCalibrate.TabIndex = 3;
            this.btnCalibrate.Text = "Calibrate";
            // 
            // biAutomaticCalibration
            // 
            this.biAutomaticCalibration.GlobalItem = false;
            this.biAutomaticCalibration.Name = "biAutomaticCalibration";
            this.biAutomaticCalibration.Text = "Automatic calibration";
            this.biAutomaticCalibration.Click += new System.EventHandler(this.biAutomaticCalibration_Click);
            // 
            // biManual
            // 
            this.biManual.GlobalItem = false;
            this.biManual.Name = "biManual";
            this.biManual.Text = "Manual calibration";
            this.biManual.Click += new System.EventHandler(this.biManual_Click);
            // 
            // cpCalibrate
            // 
            this.cpCalibrate.Location = new System.Drawing.Point(324, 4);
            this.cpCalibrate.Name = "cpCalibrate";
            this.cpCalibrate.Size = new System.Drawing.Size(36, 22);
            this.cpCalibrate.TabIndex = 4;
            this.cpCalibrate.Visible = false;
            // 
            // tlpManualLayout
            // 
            this.tlpManualLayout.ColumnCount = 5;
            this.tlpManualLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpManualLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tlpManualLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tlpManualLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpManualLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tlpManualLayout.Controls.Add(this.lblXI, 0, 0);
            this.tlpManualLayout.Controls.Add(this.sbSlopeXI, 1, 0);
            this.tlpManualLayout.Controls.Add(this.sbControlModeXI, 2, 0);
            this.tlpManualLayout.Controls.Add(this.sldVoltageXI, 3, 0);
            this.tlpManualLayout.Controls.Add(this.lblVoltageXI, 4, 0);
            this.tlpManualLayout.Controls.Add(this.lblXQ, 0, 1);
            this.tlpManualLayout.Controls.Add(this.sbSlopeXQ, 1, 1);
            this.tlpManualLayout.Controls.Add(this.sbControlModeXQ, 2, 1);
            this.tlpManualLayout.Controls.Add(this.sldVoltageXQ, 3, 1);
            this.tlpManualLayout.Controls.Add(this.lblVoltageXQ, 4, 1);
            this.tlpManualLayout.Controls.Add(this.lblXP, 0, 2);
            this.tlpManualLayout.Controls.Add(this.sbSlopeXP, 1, 2);
            this.tlpManualLayout.Controls.Add(this.sbControlModeXP, 2, 2);
            this.tlpManualLayout.Controls.Add(this.sldVoltageXP, 3, 2);
            this.tlpManualLayout.Controls.Add(this.lblVoltageXP, 4, 2);
            this.tlpManualLayout.Controls.Add(this.lblYI, 0, 3);
            this.tlpManualLayout.Controls.Add(this.sbSlopeYI, 1, 3);
            this.tlpManualLayout.Controls.Add(this.sbControlModeYI, 2, 3);
            this.tlpManualLayout.Controls.Add(this.sldVoltageYI, 3, 3);
            this.tlpManualLayout.Controls.Add(this.lblVoltageYI, 4, 3);
            this.tlpManualLayout.Controls.Add(this.lblYQ, 0, 4);
            this.tlpManualLayout.Controls.Add(this.sbSlopeYQ, 1, 4);
            this.tlpManualLayout.Controls.Add(this.sbControlModeYQ, 2, 4);
            this.tlpManualLayout.Controls.Add(this.sldVoltageYQ, 3, 4);
            this.tlpManualLayout.Controls.Add(this.lblVoltageYQ, 4, 4);
            this.tlpManualLayout.Controls.Add(this.lblYP, 0, 5);
            this.tlpManualLayout.Controls.Add(this.sbSlopeYP, 1, 5);
            this.tlpManualLayout.Controls.Add(this.sbControlModeYP, 2, 5);
            this.tlpManualLayout.Controls.Add(this.sldVoltageYP, 3, 5);
            this.tlpManualLayout.Controls.Add(this.lblVoltageYP, 4, 5);
            this.tlpManualLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpManualLayout.Location = new System.Drawing.Point(0, 29);
            this.tlpManualLayout.Name = "tlpManualLayout";
            this.tlpManualLayout.RowCount = 6;
            this.tlpManualLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tlpManualLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tlpManualLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tlpManualLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tlpManualLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tlpManualLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tlpManualLayout.Size = new System.Drawing.Size(478, 242);
            this.tlpManualLayout.TabIndex = 1;
            // 
            // XI arm: lblXI, sbSlopeXI, sbControlModeXI, sldVoltageXI, lblVoltageXI
            // 
            this.lblXI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXI.Name = "lblXI";
            this.lblXI.TabIndex = 0;
            this.lblXI.Text = "XI";
            this.lblXI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sbSlopeXI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSlopeXI.Name = "sbSlopeXI";
            this.sbSlopeXI.OffText = "Neg";
            this.sbSlopeXI.OnText = "Pos";
            this.sbSlopeXI.Size = new System.Drawing.Size(56, 22);
            this.sbSlopeXI.TabIndex = 1;
            this.sbSlopeXI.ValueChanged += new System.EventHandler(this.sbSlopeXI_ValueChanged);
            this.sbControlModeXI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sbControlModeXI.Name = "sbControlModeXI";
            this.sbControlModeXI.OffText = "Offset";
            this.sbControlModeXI.OnText = "Voltage";
            this.sbControlModeXI.Size = new System.Drawing.Size(70, 22);
            this.sbControlModeXI.TabIndex = 2;
            this.sbControlModeXI.ValueChanged += new System.EventHandler(this.sbControlModeXI_ValueChanged);
            this.sldVoltageXI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sldVoltageXI.LabelWidth = 90;
            this.sldVoltageXI.Maximum = 2000;
            this.sldVoltageXI.Minimum = -2000;
            this.sldVoltageXI.Name = "sldVoltageXI";
            this.sldVoltageXI.Size = new System.Drawing.Size(216, 23);
            this.sldVoltageXI.TabIndex = 3;
            this.sldVoltageXI.Text = "Offset 0";
            this.sldVoltageXI.ValueChanged += new System.EventHandler(this.sldVoltageXI_ValueChanged);
            this.lblVoltageXI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageXI.Name = "lblVoltageXI";
            this.lblVoltageXI.TabIndex = 4;
            this.lblVoltageXI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // XQ arm: lblXQ, sbSlopeXQ, sbControlModeXQ, sldVoltageXQ, lblVoltageXQ
            // 
            this.lblXQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXQ.Name = "lblXQ";
            this.lblXQ.TabIndex = 5;
            this.lblXQ.Text = "XQ";
            this.lblXQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sbSlopeXQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSlopeXQ.Name = "sbSlopeXQ";
            this.sbSlopeXQ.OffText = "Neg";
            this.sbSlopeXQ.OnText = "Pos";
            this.sbSlopeXQ.Size = new System.Drawing.Size(56, 22);
            this.sbSlopeXQ.TabIndex = 6;
            this.sbSlopeXQ.ValueChanged += new System.EventHandler(this.sbSlopeXQ_ValueChanged);
            this.sbControlModeXQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sbControlModeXQ.Name = "sbControlModeXQ";
            this.sbControlModeXQ.OffText = "Offset";
            this.sbControlModeXQ.OnText = "Voltage";
            this.sbControlModeXQ.Size = new System.Drawing.Size(70, 22);
            this.sbControlModeXQ.TabIndex = 7;
            this.sbControlModeXQ.ValueChanged += new System.EventHandler(this.sbControlModeXQ_ValueChanged);
            this.sldVoltageXQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sldVoltageXQ.LabelWidth = 90;
            this.sldVoltageXQ.Maximum = 2000;
            this.sldVoltageXQ.Minimum = -2000;
            this.sldVoltageXQ.Name = "sldVoltageXQ";
            this.sldVoltageXQ.Size = new System.Drawing.Size(216, 23);
            this.sldVoltageXQ.TabIndex = 8;
            this.sldVoltageXQ.Text = "Offset 0";
            this.sldVoltageXQ.ValueChanged += new System.EventHandler(this.sldVoltageXQ_ValueChanged);
            this.lblVoltageXQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageXQ.Name = "lblVoltageXQ";
            this.lblVoltageXQ.TabIndex = 9;
            this.lblVoltageXQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // XP arm: lblXP, sbSlopeXP, sbControlModeXP, sldVoltageXP, lblVoltageXP
            // 
            this.lblXP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblXP.Name = "lblXP";
            this.lblXP.TabIndex = 10;
            this.lblXP.Text = "XP";
            this.lblXP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sbSlopeXP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSlopeXP.Name = "sbSlopeXP";
            this.sbSlopeXP.OffText = "Neg";
            this.sbSlopeXP.OnText = "Pos";
            this.sbSlopeXP.Size = new System.Drawing.Size(56, 22);
            this.sbSlopeXP.TabIndex = 11;
            this.sbSlopeXP.ValueChanged += new System.EventHandler(this.sbSlopeXP_ValueChanged);
            this.sbControlModeXP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sbControlModeXP.Name = "sbControlModeXP";
            this.sbControlModeXP.OffText = "Offset";
            this.sbControlModeXP.OnText = "Voltage";
            this.sbControlModeXP.Size = new System.Drawing.Size(70, 22);
            this.sbControlModeXP.TabIndex = 12;
            this.sbControlModeXP.ValueChanged += new System.EventHandler(this.sbControlModeXP_ValueChanged);
            this.sldVoltageXP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sldVoltageXP.LabelWidth = 90;
            this.sldVoltageXP.Maximum = 6000;
            this.sldVoltageXP.Minimum = -6000;
            this.sldVoltageXP.Name = "sldVoltageXP";
            this.sldVoltageXP.Size = new System.Drawing.Size(216, 23);
            this.sldVoltageXP.TabIndex = 13;
            this.sldVoltageXP.Text = "Offset 0";
            this.sldVoltageXP.ValueChanged += new System.EventHandler(this.sldVoltageXP_ValueChanged);
            this.lblVoltageXP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageXP.Name = "lblVoltageXP";
            this.lblVoltageXP.TabIndex = 14;
            this.lblVoltageXP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // YI arm: lblYI, sbSlopeYI, sbControlModeYI, sldVoltageYI, lblVoltageYI
            // 
            this.lblYI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYI.Name = "lblYI";
            this.lblYI.TabIndex = 15;
            this.lblYI.Text = "YI";
            this.lblYI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sbSlopeYI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSlopeYI.Name = "sbSlopeYI";
            this.sbSlopeYI.OffText = "Neg";
            this.sbSlopeYI.OnText = "Pos";
            this.sbSlopeYI.Size = new System.Drawing.Size(56, 22);
            this.sbSlopeYI.TabIndex = 16;
            this.sbSlopeYI.ValueChanged += new System.EventHandler(this.sbSlopeYI_ValueChanged);
            this.sbControlModeYI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sbControlModeYI.Name = "sbControlModeYI";
            this.sbControlModeYI.OffText = "Offset";
            this.sbControlModeYI.OnText = "Voltage";
            this.sbControlModeYI.Size = new System.Drawing.Size(70, 22);
            this.sbControlModeYI.TabIndex = 17;
            this.sbControlModeYI.ValueChanged += new System.EventHandler(this.sbControlModeYI_ValueChanged);
            this.sldVoltageYI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sldVoltageYI.LabelWidth = 90;
            this.sldVoltageYI.Maximum = 2000;
            this.sldVoltageYI.Minimum = -2000;
            this.sldVoltageYI.Name = "sldVoltageYI";
            this.sldVoltageYI.Size = new System.Drawing.Size(216, 23);
            this.sldVoltageYI.TabIndex = 18;
            this.sldVoltageYI.Text = "Offset 0";
            this.sldVoltageYI.ValueChanged += new System.EventHandler(this.sldVoltageYI_ValueChanged);
            this.lblVoltageYI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageYI.Name = "lblVoltageYI";
            this.lblVoltageYI.TabIndex = 19;
            this.lblVoltageYI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // YQ arm: lblYQ, sbSlopeYQ, sbControlModeYQ, sldVoltageYQ, lblVoltageYQ
            // 
            this.lblYQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYQ.Name = "lblYQ";
            this.lblYQ.TabIndex = 20;
            this.lblYQ.Text = "YQ";
            this.lblYQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sbSlopeYQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSlopeYQ.Name = "sbSlopeYQ";
            this.sbSlopeYQ.OffText = "Neg";
            this.sbSlopeYQ.OnText = "Pos";
            this.sbSlopeYQ.Size = new System.Drawing.Size(56, 22);
            this.sbSlopeYQ.TabIndex = 21;
            this.sbSlopeYQ.ValueChanged += new System.EventHandler(this.sbSlopeYQ_ValueChanged);
            this.sbControlModeYQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sbControlModeYQ.Name = "sbControlModeYQ";
            this.sbControlModeYQ.OffText = "Offset";
            this.sbControlModeYQ.OnText = "Voltage";
            this.sbControlModeYQ.Size = new System.Drawing.Size(70, 22);
            this.sbControlModeYQ.TabIndex = 22;
            this.sbControlModeYQ.ValueChanged += new System.EventHandler(this.sbControlModeYQ_ValueChanged);
            this.sldVoltageYQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sldVoltageYQ.LabelWidth = 90;
            this.sldVoltageYQ.Maximum = 2000;
            this.sldVoltageYQ.Minimum = -2000;
            this.sldVoltageYQ.Name = "sldVoltageYQ";
            this.sldVoltageYQ.Size = new System.Drawing.Size(216, 23);
            this.sldVoltageYQ.TabIndex = 23;
            this.sldVoltageYQ.Text = "Offset 0";
            this.sldVoltageYQ.ValueChanged += new System.EventHandler(this.sldVoltageYQ_ValueChanged);
            this.lblVoltageYQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageYQ.Name = "lblVoltageYQ";
            this.lblVoltageYQ.TabIndex = 24;
            this.lblVoltageYQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // YP arm: lblYP, sbSlopeYP, sbControlModeYP, sldVoltageYP, lblVoltageYP
            // 
            this.lblYP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblYP.Name = "lblYP";
            this.lblYP.TabIndex = 25;
            this.lblYP.Text = "YP";
            this.lblYP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sbSlopeYP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSlopeYP.Name = "sbSlopeYP";
            this.sbSlopeYP.OffText = "Neg";
            this.sbSlopeYP.OnText = "Pos";
            this.sbSlopeYP.Size = new System.Drawing.Size(56, 22);
            this.sbSlopeYP.TabIndex = 26;
            this.sbSlopeYP.ValueChanged += new System.EventHandler(this.sbSlopeYP_ValueChanged);
            this.sbControlModeYP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sbControlModeYP.Name = "sbControlModeYP";
            this.sbControlModeYP.OffText = "Offset";
            this.sbControlModeYP.OnText = "Voltage";
            this.sbControlModeYP.Size = new System.Drawing.Size(70, 22);
            this.sbControlModeYP.TabIndex = 27;
            this.sbControlModeYP.ValueChanged += new System.EventHandler(this.sbControlModeYP_ValueChanged);
            this.sldVoltageYP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sldVoltageYP.LabelWidth = 90;
            this.sldVoltageYP.Maximum = 6000;
            this.sldVoltageYP.Minimum = -6000;
            this.sldVoltageYP.Name = "sldVoltageYP";
            this.sldVoltageYP.Size = new System.Drawing.Size(216, 23);
            this.sldVoltageYP.TabIndex = 28;
            this.sldVoltageYP.Text = "Offset 0";
            this.sldVoltageYP.ValueChanged += new System.EventHandler(this.sldVoltageYP_ValueChanged);
            this.lblVoltageYP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVoltageYP.Name = "lblVoltageYP";
            this.lblVoltageYP.TabIndex = 29;
            this.lblVoltageYP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpAutomaticLayout
            // 
            this.tlpAutomaticLayout.ColumnCount = 3;
            this.tlpAutomaticLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpAutomaticLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAutomaticLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpAutomaticLayout.Controls.Add(this.labelX1, 0, 0);
            this.tlpAutomaticLayout.Controls.Add(this.cboXISignalType, 1, 0);
            this.tlpAutomaticLayout.Controls.Add(this.panelEx2, 2, 0);
            this.tlpAutomaticLayout.Controls.Add(this.labelX2, 0, 1);
            this.tlpAutomaticLayout.Controls.Add(this.cboXQSignalType, 1, 1);
            this.tlpAutomaticLayout.Controls.Add(this.panelEx4, 2, 1);
            this.tlpAutomaticLayout.Controls.Add(this.labelX3, 0, 2);
            this.tlpAutomaticLayout.Controls.Add(this.cboYISignalType, 1, 2);
            this.tlpAutomaticLayout.Controls.Add(this.panelEx3, 2, 2);
            this.tlpAutomaticLayout.Controls.Add(this.labelX4, 0, 3);
            this.tlpAutomaticLayout.Controls.Add(this.cboYQSignalType, 1, 3);
            this.tlpAutomaticLayout.Controls.Add(this.panelEx5, 2, 3);
            this.tlpAutomaticLayout.Controls.Add(this.cpApplyProgress, 0, 4);
            this.tlpAutomaticLayout.Controls.Add(this.btnApplySignalSettings, 1, 4);
            this.tlpAutomaticLayout.Controls.Add(this.btnReset, 2, 4);
            this.tlpAutomaticLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAutomaticLayout.Location = new System.Drawing.Point(0, 29);
            this.tlpAutomaticLayout.Name = "tlpAutomaticLayout";
            this.tlpAutomaticLayout.RowCount = 5;
            this.tlpAutomaticLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutomaticLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutomaticLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutomaticLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutomaticLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpAutomaticLayout.Size = new System.Drawing.Size(478, 242);
            this.tlpAutomaticLayout.TabIndex = 2;
            this.tlpAutomaticLayout.Visible = false;
            // 
            // XI arm: labelX1, cboXISignalType, panelEx2 with chkXILT500 and chkXIGT500
            // 
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX1.Name = "labelX1";
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "XI";
            this.labelX1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboXISignalType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboXISignalType.DisplayMember = "Text";
            this.cboXISignalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboXISignalType.Items.AddRange(new object[] {
            new DevComponents.Editors.ComboItem { Text = "Arbitrary" },
            new DevComponents.Editors.ComboItem { Text = "Binary data signal" },
            new DevComponents.Editors.ComboItem { Text = "Multi-level data signal" },
            new DevComponents.Editors.ComboItem { Text = "No signal" }});
            this.cboXISignalType.Name = "cboXISignalType";
            this.cboXISignalType.Size = new System.Drawing.Size(280, 21);
            this.cboXISignalType.TabIndex = 1;
            this.cboXISignalType.SelectedIndexChanged += new System.EventHandler(this.cboXISignalType_SelectedIndexChanged);
            this.panelEx2.Controls.Add(this.chkXILT500);
            this.panelEx2.Controls.Add(this.chkXIGT500);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.TabIndex = 2;
            this.chkXILT500.Location = new System.Drawing.Point(3, 12);
            this.chkXILT500.Name = "chkXILT500";
            this.chkXILT500.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkXILT500.Size = new System.Drawing.Size(68, 20);
            this.chkXILT500.TabIndex = 0;
            this.chkXILT500.Text = "< 500";
            this.chkXILT500.CheckedChanged += new System.EventHandler(this.chkXILT500_CheckedChanged);
            this.chkXIGT500.Location = new System.Drawing.Point(75, 12);
            this.chkXIGT500.Name = "chkXIGT500";
            this.chkXIGT500.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkXIGT500.Size = new System.Drawing.Size(68, 20);
            this.chkXIGT500.TabIndex = 1;
            this.chkXIGT500.Text = "> 500";
            this.chkXIGT500.CheckedChanged += new System.EventHandler(this.chkXIGT500_CheckedChanged);
            // 
            // XQ arm: labelX2, cboXQSignalType, panelEx4 with chkXQLT500 and chkXQGT500
            // 
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX2.Name = "labelX2";
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "XQ";
            this.labelX2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboXQSignalType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboXQSignalType.DisplayMember = "Text";
            this.cboXQSignalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboXQSignalType.Items.AddRange(new object[] {
            new DevComponents.Editors.ComboItem { Text = "Arbitrary" },
            new DevComponents.Editors.ComboItem { Text = "Binary data signal" },
            new DevComponents.Editors.ComboItem { Text = "Multi-level data signal" },
            new DevComponents.Editors.ComboItem { Text = "No signal" }});
            this.cboXQSignalType.Name = "cboXQSignalType";
            this.cboXQSignalType.Size = new System.Drawing.Size(280, 21);
            this.cboXQSignalType.TabIndex = 4;
            this.cboXQSignalType.SelectedIndexChanged += new System.EventHandler(this.cboXQSignalType_SelectedIndexChanged);
            this.panelEx4.Controls.Add(this.chkXQLT500);
            this.panelEx4.Controls.Add(this.chkXQGT500);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.TabIndex = 5;
            this.chkXQLT500.Location = new System.Drawing.Point(3, 12);
            this.chkXQLT500.Name = "chkXQLT500";
            this.chkXQLT500.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkXQLT500.Size = new System.Drawing.Size(68, 20);
            this.chkXQLT500.TabIndex = 0;
            this.chkXQLT500.Text = "< 500";
            this.chkXQLT500.CheckedChanged += new System.EventHandler(this.chkXQLT500_CheckedChanged);
            this.chkXQGT500.Location = new System.Drawing.Point(75, 12);
            this.chkXQGT500.Name = "chkXQGT500";
            this.chkXQGT500.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkXQGT500.Size = new System.Drawing.Size(68, 20);
            this.chkXQGT500.TabIndex = 1;
            this.chkXQGT500.Text = "> 500";
            this.chkXQGT500.CheckedChanged += new System.EventHandler(this.chkXQGT500_CheckedChanged);
            // 
            // YI arm: labelX3, cboYISignalType, panelEx3 with chkYILT500 and chkYIGT500
            // 
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX3.Name = "labelX3";
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "YI";
            this.labelX3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboYISignalType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboYISignalType.DisplayMember = "Text";
            this.cboYISignalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYISignalType.Items.AddRange(new object[] {
            new DevComponents.Editors.ComboItem { Text = "Arbitrary" },
            new DevComponents.Editors.ComboItem { Text = "Binary data signal" },
            new DevComponents.Editors.ComboItem { Text = "Multi-level data signal" },
            new DevComponents.Editors.ComboItem { Text = "No signal" }});
            this.cboYISignalType.Name = "cboYISignalType";
            this.cboYISignalType.Size = new System.Drawing.Size(280, 21);
            this.cboYISignalType.TabIndex = 7;
            this.cboYISignalType.SelectedIndexChanged += new System.EventHandler(this.cboYISignalType_SelectedIndexChanged);
            this.panelEx3.Controls.Add(this.chkYILT500);
            this.panelEx3.Controls.Add(this.chkYIGT500);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.TabIndex = 8;
            this.chkYILT500.Location = new System.Drawing.Point(3, 12);
            this.chkYILT500.Name = "chkYILT500";
            this.chkYILT500.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkYILT500.Size = new System.Drawing.Size(68, 20);
            this.chkYILT500.TabIndex = 0;
            this.chkYILT500.Text = "< 500";
            this.chkYILT500.CheckedChanged += new System.EventHandler(this.chkYILT500_CheckedChanged);
            this.chkYIGT500.Location = new System.Drawing.Point(75, 12);
            this.chkYIGT500.Name = "chkYIGT500";
            this.chkYIGT500.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkYIGT500.Size = new System.Drawing.Size(68, 20);
            this.chkYIGT500.TabIndex = 1;
            this.chkYIGT500.Text = "> 500";
            this.chkYIGT500.CheckedChanged += new System.EventHandler(this.chkYIGT500_CheckedChanged);
            // 
            // YQ arm: labelX4, cboYQSignalType, panelEx5 with chkYQLT500 and chkYQGT500
            // 
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX4.Name = "labelX4";
            this.labelX4.TabIndex = 9;
            this.labelX4.Text = "YQ";
            this.labelX4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboYQSignalType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboYQSignalType.DisplayMember = "Text";
            this.cboYQSignalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYQSignalType.Items.AddRange(new object[] {
            new DevComponents.Editors.ComboItem { Text = "Arbitrary" },
            new DevComponents.Editors.ComboItem { Text = "Binary data signal" },
            new DevComponents.Editors.ComboItem { Text = "Multi-level data signal" },
            new DevComponents.Editors.ComboItem { Text = "No signal" }});
            this.cboYQSignalType.Name = "cboYQSignalType";
            this.cboYQSignalType.Size = new System.Drawing.Size(280, 21);
            this.cboYQSignalType.TabIndex = 10;
            this.cboYQSignalType.SelectedIndexChanged += new System.EventHandler(this.cboYQSignalType_SelectedIndexChanged);
            this.panelEx5.Controls.Add(this.chkYQLT500);
            this.panelEx5.Controls.Add(this.chkYQGT500);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.TabIndex = 11;
            this.chkYQLT500.Location = new System.Drawing.Point(3, 12);
            this.chkYQLT500.Name = "chkYQLT500";
            this.chkYQLT500.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkYQLT500.Size = new System.Drawing.Size(68, 20);
            this.chkYQLT500.TabIndex = 0;
            this.chkYQLT500.Text = "< 500";
            this.chkYQLT500.CheckedChanged += new System.EventHandler(this.chkYQLT500_CheckedChanged);
            this.chkYQGT500.Location = new System.Drawing.Point(75, 12);
            this.chkYQGT500.Name = "chkYQGT500";
            this.chkYQGT500.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkYQGT500.Size = new System.Drawing.Size(68, 20);
            this.chkYQGT500.TabIndex = 1;
            this.chkYQGT500.Text = "> 500";
            this.chkYQGT500.CheckedChanged += new System.EventHandler(this.chkYQGT500_CheckedChanged);
            // 
            // cpApplyProgress
            // 
            this.cpApplyProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cpApplyProgress.Name = "cpApplyProgress";
            this.cpApplyProgress.Size = new System.Drawing.Size(34, 22);
            this.cpApplyProgress.TabIndex = 12;
            this.cpApplyProgress.Visible = false;
            // 
            // btnApplySignalSettings
            // 
            this.btnApplySignalSettings.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnApplySignalSettings.Name = "btnApplySignalSettings";
            this.btnApplySignalSettings.Size = new System.Drawing.Size(80, 23);
            this.btnApplySignalSettings.TabIndex = 13;
            this.btnApplySignalSettings.Text = "Apply";
            this.btnApplySignalSettings.Click += new System.EventHandler(this.btnApplySignalSettings_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(80, 23);
            this.btnReset.TabIndex = 14;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ucYYModulator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpManualLayout);
            this.Controls.Add(this.tlpAutomaticLayout);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.pnlLaser);
            this.Name = "ucYYModulator";
            this.Size = new System.Drawing.Size(478, 301);
            this.pnlLaser.ResumeLayout(false);
            this.pnlLaser.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.tlpManualLayout.ResumeLayout(false);
            this.tlpAutomaticLayout.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
