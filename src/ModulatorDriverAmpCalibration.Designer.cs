namespace LaserReceiverControlPanel
{
    partial class ModulatorDriverAmpCalibration
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.diXQVD2Max = new DevComponents.Editors.DoubleInput();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.diXQVD2Min = new DevComponents.Editors.DoubleInput();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.diXQVG1Max = new DevComponents.Editors.DoubleInput();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.diXQVG1Min = new DevComponents.Editors.DoubleInput();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.diXQVG2Max = new DevComponents.Editors.DoubleInput();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.diXQVG2Min = new DevComponents.Editors.DoubleInput();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.panel9 = new System.Windows.Forms.Panel();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.diYIVD1Max = new DevComponents.Editors.DoubleInput();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.diYIVD1Min = new DevComponents.Editors.DoubleInput();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.panel10 = new System.Windows.Forms.Panel();
            this.labelX55 = new DevComponents.DotNetBar.LabelX();
            this.labelX56 = new DevComponents.DotNetBar.LabelX();
            this.labelX57 = new DevComponents.DotNetBar.LabelX();
            this.diYIVD2Max = new DevComponents.Editors.DoubleInput();
            this.labelX58 = new DevComponents.DotNetBar.LabelX();
            this.diYIVD2Min = new DevComponents.Editors.DoubleInput();
            this.labelX59 = new DevComponents.DotNetBar.LabelX();
            this.panel11 = new System.Windows.Forms.Panel();
            this.labelX60 = new DevComponents.DotNetBar.LabelX();
            this.labelX61 = new DevComponents.DotNetBar.LabelX();
            this.labelX62 = new DevComponents.DotNetBar.LabelX();
            this.diYIVG1Max = new DevComponents.Editors.DoubleInput();
            this.labelX63 = new DevComponents.DotNetBar.LabelX();
            this.diYIVG1Min = new DevComponents.Editors.DoubleInput();
            this.labelX64 = new DevComponents.DotNetBar.LabelX();
            this.panel12 = new System.Windows.Forms.Panel();
            this.labelX65 = new DevComponents.DotNetBar.LabelX();
            this.labelX66 = new DevComponents.DotNetBar.LabelX();
            this.labelX67 = new DevComponents.DotNetBar.LabelX();
            this.diYIVG2Max = new DevComponents.Editors.DoubleInput();
            this.labelX68 = new DevComponents.DotNetBar.LabelX();
            this.diYIVG2Min = new DevComponents.Editors.DoubleInput();
            this.labelX69 = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX70 = new DevComponents.DotNetBar.LabelX();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.labelX78 = new DevComponents.DotNetBar.LabelX();
            this.labelX79 = new DevComponents.DotNetBar.LabelX();
            this.labelX80 = new DevComponents.DotNetBar.LabelX();
            this.diYQVD2Max = new DevComponents.Editors.DoubleInput();
            this.labelX81 = new DevComponents.DotNetBar.LabelX();
            this.diYQVD2Min = new DevComponents.Editors.DoubleInput();
            this.labelX82 = new DevComponents.DotNetBar.LabelX();
            this.panel15 = new System.Windows.Forms.Panel();
            this.labelX83 = new DevComponents.DotNetBar.LabelX();
            this.labelX84 = new DevComponents.DotNetBar.LabelX();
            this.labelX85 = new DevComponents.DotNetBar.LabelX();
            this.diYQVG1Max = new DevComponents.Editors.DoubleInput();
            this.labelX86 = new DevComponents.DotNetBar.LabelX();
            this.diYQVG1Min = new DevComponents.Editors.DoubleInput();
            this.labelX87 = new DevComponents.DotNetBar.LabelX();
            this.panel16 = new System.Windows.Forms.Panel();
            this.labelX88 = new DevComponents.DotNetBar.LabelX();
            this.labelX89 = new DevComponents.DotNetBar.LabelX();
            this.labelX90 = new DevComponents.DotNetBar.LabelX();
            this.diYQVG2Max = new DevComponents.Editors.DoubleInput();
            this.labelX91 = new DevComponents.DotNetBar.LabelX();
            this.diYQVG2Min = new DevComponents.Editors.DoubleInput();
            this.labelX92 = new DevComponents.DotNetBar.LabelX();
            this.btnSaveNominalValues = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnSaveDigipotLimits = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.panel17 = new System.Windows.Forms.Panel();
            this.iiXIVD1Default = new DevComponents.Editors.IntegerInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.iiXIVD1Max = new DevComponents.Editors.IntegerInput();
            this.iiXIVD1Min = new DevComponents.Editors.IntegerInput();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.panel18 = new System.Windows.Forms.Panel();
            this.iiXIVD2Default = new DevComponents.Editors.IntegerInput();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.iiXIVD2Max = new DevComponents.Editors.IntegerInput();
            this.iiXIVD2Min = new DevComponents.Editors.IntegerInput();
            this.labelX72 = new DevComponents.DotNetBar.LabelX();
            this.labelX73 = new DevComponents.DotNetBar.LabelX();
            this.labelX74 = new DevComponents.DotNetBar.LabelX();
            this.panel19 = new System.Windows.Forms.Panel();
            this.iiXIVG1Default = new DevComponents.Editors.IntegerInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.iiXIVG1Max = new DevComponents.Editors.IntegerInput();
            this.iiXIVG1Min = new DevComponents.Editors.IntegerInput();
            this.labelX77 = new DevComponents.DotNetBar.LabelX();
            this.labelX93 = new DevComponents.DotNetBar.LabelX();
            this.labelX94 = new DevComponents.DotNetBar.LabelX();
            this.panel20 = new System.Windows.Forms.Panel();
            this.iiXIVG2Default = new DevComponents.Editors.IntegerInput();
            this.labelX71 = new DevComponents.DotNetBar.LabelX();
            this.iiXIVG2Max = new DevComponents.Editors.IntegerInput();
            this.iiXIVG2Min = new DevComponents.Editors.IntegerInput();
            this.labelX97 = new DevComponents.DotNetBar.LabelX();
            this.labelX98 = new DevComponents.DotNetBar.LabelX();
            this.labelX99 = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX100 = new DevComponents.DotNetBar.LabelX();
            this.panel21 = new System.Windows.Forms.Panel();
            this.iiYIVD1Default = new DevComponents.Editors.IntegerInput();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.iiYIVD1Max = new DevComponents.Editors.IntegerInput();
            this.iiYIVD1Min = new DevComponents.Editors.IntegerInput();
            this.labelX103 = new DevComponents.DotNetBar.LabelX();
            this.labelX104 = new DevComponents.DotNetBar.LabelX();
            this.labelX105 = new DevComponents.DotNetBar.LabelX();
            this.panel22 = new System.Windows.Forms.Panel();
            this.iiYIVD2Default = new DevComponents.Editors.IntegerInput();
            this.labelX95 = new DevComponents.DotNetBar.LabelX();
            this.iiYIVD2Max = new DevComponents.Editors.IntegerInput();
            this.iiYIVD2Min = new DevComponents.Editors.IntegerInput();
            this.labelX108 = new DevComponents.DotNetBar.LabelX();
            this.labelX109 = new DevComponents.DotNetBar.LabelX();
            this.labelX110 = new DevComponents.DotNetBar.LabelX();
            this.panel23 = new System.Windows.Forms.Panel();
            this.iiYIVG1Default = new DevComponents.Editors.IntegerInput();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.iiYIVG1Max = new DevComponents.Editors.IntegerInput();
            this.iiYIVG1Min = new DevComponents.Editors.IntegerInput();
            this.labelX113 = new DevComponents.DotNetBar.LabelX();
            this.labelX114 = new DevComponents.DotNetBar.LabelX();
            this.labelX115 = new DevComponents.DotNetBar.LabelX();
            this.panel24 = new System.Windows.Forms.Panel();
            this.iiYIVG2Default = new DevComponents.Editors.IntegerInput();
            this.labelX96 = new DevComponents.DotNetBar.LabelX();
            this.iiYIVG2Max = new DevComponents.Editors.IntegerInput();
            this.iiYIVG2Min = new DevComponents.Editors.IntegerInput();
            this.labelX118 = new DevComponents.DotNetBar.LabelX();
            this.labelX119 = new DevComponents.DotNetBar.LabelX();
            this.labelX120 = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX121 = new DevComponents.DotNetBar.LabelX();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.iiXQVD2Default = new DevComponents.Editors.IntegerInput();
            this.labelX75 = new DevComponents.DotNetBar.LabelX();
            this.iiXQVD2Max = new DevComponents.Editors.IntegerInput();
            this.iiXQVD2Min = new DevComponents.Editors.IntegerInput();
            this.labelX124 = new DevComponents.DotNetBar.LabelX();
            this.labelX125 = new DevComponents.DotNetBar.LabelX();
            this.labelX126 = new DevComponents.DotNetBar.LabelX();
            this.panel27 = new System.Windows.Forms.Panel();
            this.iiXQVG1Default = new DevComponents.Editors.IntegerInput();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.iiXQVG1Max = new DevComponents.Editors.IntegerInput();
            this.iiXQVG1Min = new DevComponents.Editors.IntegerInput();
            this.labelX129 = new DevComponents.DotNetBar.LabelX();
            this.labelX130 = new DevComponents.DotNetBar.LabelX();
            this.labelX131 = new DevComponents.DotNetBar.LabelX();
            this.panel28 = new System.Windows.Forms.Panel();
            this.iiXQVG2Default = new DevComponents.Editors.IntegerInput();
            this.labelX76 = new DevComponents.DotNetBar.LabelX();
            this.iiXQVG2Max = new DevComponents.Editors.IntegerInput();
            this.iiXQVG2Min = new DevComponents.Editors.IntegerInput();
            this.labelX134 = new DevComponents.DotNetBar.LabelX();
            this.labelX135 = new DevComponents.DotNetBar.LabelX();
            this.labelX136 = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX137 = new DevComponents.DotNetBar.LabelX();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.iiYQVD2Default = new DevComponents.Editors.IntegerInput();
            this.labelX101 = new DevComponents.DotNetBar.LabelX();
            this.iiYQVD2Max = new DevComponents.Editors.IntegerInput();
            this.iiYQVD2Min = new DevComponents.Editors.IntegerInput();
            this.labelX140 = new DevComponents.DotNetBar.LabelX();
            this.labelX141 = new DevComponents.DotNetBar.LabelX();
            this.labelX142 = new DevComponents.DotNetBar.LabelX();
            this.panel31 = new System.Windows.Forms.Panel();
            this.iiYQVG1Default = new DevComponents.Editors.IntegerInput();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.iiYQVG1Max = new DevComponents.Editors.IntegerInput();
            this.iiYQVG1Min = new DevComponents.Editors.IntegerInput();
            this.labelX145 = new DevComponents.DotNetBar.LabelX();
            this.labelX146 = new DevComponents.DotNetBar.LabelX();
            this.labelX147 = new DevComponents.DotNetBar.LabelX();
            this.panel32 = new System.Windows.Forms.Panel();
            this.iiYQVG2Default = new DevComponents.Editors.IntegerInput();
            this.labelX102 = new DevComponents.DotNetBar.LabelX();
            this.iiYQVG2Max = new DevComponents.Editors.IntegerInput();
            this.iiYQVG2Min = new DevComponents.Editors.IntegerInput();
            this.labelX150 = new DevComponents.DotNetBar.LabelX();
            this.labelX151 = new DevComponents.DotNetBar.LabelX();
            this.labelX152 = new DevComponents.DotNetBar.LabelX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.diXIVD1Max = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.diXIVD1Min = new DevComponents.Editors.DoubleInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.diXIVD2Max = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.diXIVD2Min = new DevComponents.Editors.DoubleInput();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.diXIVG1Max = new DevComponents.Editors.DoubleInput();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.diXIVG1Min = new DevComponents.Editors.DoubleInput();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.diXIVG2Max = new DevComponents.Editors.DoubleInput();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.diXIVG2Min = new DevComponents.Editors.DoubleInput();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btnRestoreNominalValues = new DevComponents.DotNetBar.ButtonX();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.diPowerAdjustment = new DevComponents.Editors.DoubleInput();
            this.labelX106 = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diXQVD2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXQVD2Min)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diXQVG1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXQVG1Min)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diXQVG2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXQVG2Min)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVD1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVD1Min)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVD2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVD2Min)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVG1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVG1Min)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVG2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYIVG2Min)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diYQVD2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYQVD2Min)).BeginInit();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diYQVG1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYQVG1Min)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diYQVG2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diYQVG2Min)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVD1Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVD1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVD1Min)).BeginInit();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVD2Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVD2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVD2Min)).BeginInit();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVG1Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVG1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVG1Min)).BeginInit();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVG2Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVG2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXIVG2Min)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVD1Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVD1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVD1Min)).BeginInit();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVD2Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVD2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVD2Min)).BeginInit();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVG1Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVG1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVG1Min)).BeginInit();
            this.panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVG2Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVG2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYIVG2Min)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            this.panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVD2Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVD2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVD2Min)).BeginInit();
            this.panel27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVG1Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVG1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVG1Min)).BeginInit();
            this.panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVG2Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVG2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiXQVG2Min)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            this.panel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVD2Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVD2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVD2Min)).BeginInit();
            this.panel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVG1Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVG1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVG1Min)).BeginInit();
            this.panel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVG2Default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVG2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiYQVG2Min)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVD1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVD1Min)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVD2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVD2Min)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVG1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVG1Min)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVG2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diXIVG2Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diPowerAdjustment)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 207F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 213F));
            this.tableLayoutPanel1.Controls.Add(this.labelX24, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel7, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel8, 2, 1);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 130);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(470, 104);
            this.tableLayoutPanel1.TabIndex = 52;
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX24.Location = new System.Drawing.Point(3, 3);
            this.labelX24.Name = "labelX24";
            this.tableLayoutPanel1.SetRowSpan(this.labelX24, 2);
            this.labelX24.Size = new System.Drawing.Size(44, 98);
            this.labelX24.TabIndex = 0;
            this.labelX24.Text = "XQ";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(53, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(201, 45);
            this.panel5.TabIndex = 99;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.labelX32);
            this.panel6.Controls.Add(this.labelX33);
            this.panel6.Controls.Add(this.labelX34);
            this.panel6.Controls.Add(this.diXQVD2Max);
            this.panel6.Controls.Add(this.labelX35);
            this.panel6.Controls.Add(this.diXQVD2Min);
            this.panel6.Controls.Add(this.labelX36);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(260, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(207, 45);
            this.panel6.TabIndex = 100;
            // 
            // labelX32
            // 
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(179, 23);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(19, 18);
            this.labelX32.TabIndex = 6;
            this.labelX32.Text = "V";
            // 
            // labelX33
            // 
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(96, 23);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(19, 18);
            this.labelX33.TabIndex = 5;
            this.labelX33.Text = "V";
            // 
            // labelX34
            // 
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(124, 3);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(21, 20);
            this.labelX34.TabIndex = 4;
            this.labelX34.Text = "Max";
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXQVD2Max
            // 
            // 
            // 
            // 
            this.diXQVD2Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXQVD2Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.diXQVD2Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXQVD2Max.Increment = 1D;
            this.diXQVD2Max.Location = new System.Drawing.Point(123, 23);
            this.diXQVD2Max.Name = "diXQVD2Max";
            this.diXQVD2Max.Size = new System.Drawing.Size(51, 19);
            this.diXQVD2Max.TabIndex = 3;
            // 
            // labelX35
            // 
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(39, 3);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(21, 20);
            this.labelX35.TabIndex = 2;
            this.labelX35.Text = "Min";
            this.labelX35.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXQVD2Min
            // 
            // 
            // 
            // 
            this.diXQVD2Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXQVD2Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.diXQVD2Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXQVD2Min.Increment = 1D;
            this.diXQVD2Min.Location = new System.Drawing.Point(40, 23);
            this.diXQVD2Min.Name = "diXQVD2Min";
            this.diXQVD2Min.Size = new System.Drawing.Size(51, 19);
            this.diXQVD2Min.TabIndex = 1;
            // 
            // labelX36
            // 
            // 
            // 
            // 
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(4, 23);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(26, 18);
            this.labelX36.TabIndex = 0;
            this.labelX36.Text = "VD2";
            this.labelX36.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.labelX37);
            this.panel7.Controls.Add(this.labelX38);
            this.panel7.Controls.Add(this.labelX39);
            this.panel7.Controls.Add(this.diXQVG1Max);
            this.panel7.Controls.Add(this.labelX40);
            this.panel7.Controls.Add(this.diXQVG1Min);
            this.panel7.Controls.Add(this.labelX41);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(53, 54);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(201, 47);
            this.panel7.TabIndex = 101;
            // 
            // labelX37
            // 
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(179, 23);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(19, 18);
            this.labelX37.TabIndex = 6;
            this.labelX37.Text = "V";
            // 
            // labelX38
            // 
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(96, 23);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(19, 18);
            this.labelX38.TabIndex = 5;
            this.labelX38.Text = "V";
            // 
            // labelX39
            // 
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(124, 3);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(21, 20);
            this.labelX39.TabIndex = 4;
            this.labelX39.Text = "Max";
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXQVG1Max
            // 
            // 
            // 
            // 
            this.diXQVG1Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXQVG1Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.diXQVG1Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXQVG1Max.Increment = 1D;
            this.diXQVG1Max.Location = new System.Drawing.Point(123, 23);
            this.diXQVG1Max.Name = "diXQVG1Max";
            this.diXQVG1Max.Size = new System.Drawing.Size(51, 19);
            this.diXQVG1Max.TabIndex = 3;
            // 
            // labelX40
            // 
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(39, 3);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(21, 20);
            this.labelX40.TabIndex = 2;
            this.labelX40.Text = "Min";
            this.labelX40.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXQVG1Min
            // 
            // 
            // 
            // 
            this.diXQVG1Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXQVG1Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.diXQVG1Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXQVG1Min.Increment = 1D;
            this.diXQVG1Min.Location = new System.Drawing.Point(40, 23);
            this.diXQVG1Min.Name = "diXQVG1Min";
            this.diXQVG1Min.Size = new System.Drawing.Size(51, 19);
            this.diXQVG1Min.TabIndex = 1;
            // 
            // labelX41
            // 
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(4, 23);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(26, 18);
            this.labelX41.TabIndex = 0;
            this.labelX41.Text = "VG1";
            this.labelX41.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.labelX42);
            this.panel8.Controls.Add(this.labelX43);
            this.panel8.Controls.Add(this.labelX44);
            this.panel8.Controls.Add(this.diXQVG2Max);
            this.panel8.Controls.Add(this.labelX45);
            this.panel8.Controls.Add(this.diXQVG2Min);
            this.panel8.Controls.Add(this.labelX46);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(260, 54);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(207, 47);
            this.panel8.TabIndex = 102;
            // 
            // labelX42
            // 
            // 
            // 
            // 
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Location = new System.Drawing.Point(179, 23);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(19, 18);
            this.labelX42.TabIndex = 6;
            this.labelX42.Text = "V";
            // 
            // labelX43
            // 
            // 
            // 
            // 
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new System.Drawing.Point(96, 23);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(19, 18);
            this.labelX43.TabIndex = 5;
            this.labelX43.Text = "V";
            // 
            // labelX44
            // 
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Location = new System.Drawing.Point(124, 3);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(21, 20);
            this.labelX44.TabIndex = 4;
            this.labelX44.Text = "Max";
            this.labelX44.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXQVG2Max
            // 
            // 
            // 
            // 
            this.diXQVG2Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXQVG2Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.diXQVG2Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXQVG2Max.Increment = 1D;
            this.diXQVG2Max.Location = new System.Drawing.Point(123, 23);
            this.diXQVG2Max.Name = "diXQVG2Max";
            this.diXQVG2Max.Size = new System.Drawing.Size(51, 19);
            this.diXQVG2Max.TabIndex = 3;
            // 
            // labelX45
            // 
            // 
            // 
            // 
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.Location = new System.Drawing.Point(39, 3);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(21, 20);
            this.labelX45.TabIndex = 2;
            this.labelX45.Text = "Min";
            this.labelX45.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diXQVG2Min
            // 
            // 
            // 
            // 
            this.diXQVG2Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diXQVG2Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.diXQVG2Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diXQVG2Min.Increment = 1D;
            this.diXQVG2Min.Location = new System.Drawing.Point(40, 23);
            this.diXQVG2Min.Name = "diXQVG2Min";
            this.diXQVG2Min.Size = new System.Drawing.Size(51, 19);
            this.diXQVG2Min.TabIndex = 1;
            // 
            // labelX46
            // 
            // 
            // 
            // 
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Location = new System.Drawing.Point(4, 23);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(26, 18);
            this.labelX46.TabIndex = 0;
            this.labelX46.Text = "VG2";
            this.labelX46.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 207F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 213F));
            this.tableLayoutPanel3.Controls.Add(this.labelX47, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel9, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel10, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel11, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel12, 2, 1);
            this.tableLayoutPanel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel3.Location = new System.Drawing.Point(4, 240);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(470, 103);
            this.tableLayoutPanel3.TabIndex = 54;
            // 
            // labelX47
            // 
            // 
            // 
            // 
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX47.Location = new System.Drawing.Point(3, 3);
            this.labelX47.Name = "labelX47";
            this.tableLayoutPanel3.SetRowSpan(this.labelX47, 2);
            this.labelX47.Size = new System.Drawing.Size(44, 97);
            this.labelX47.TabIndex = 0;
            this.labelX47.Text = "YI";
            this.labelX47.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.labelX50);
            this.panel9.Controls.Add(this.labelX51);
            this.panel9.Controls.Add(this.labelX52);
            this.panel9.Controls.Add(this.diYIVD1Max);
            this.panel9.Controls.Add(this.labelX53);
            this.panel9.Controls.Add(this.diYIVD1Min);
            this.panel9.Controls.Add(this.labelX54);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(53, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(201, 45);
            this.panel9.TabIndex = 99;
            // 
            // labelX50
            // 
            // 
            // 
            // 
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Location = new System.Drawing.Point(179, 23);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(19, 18);
            this.labelX50.TabIndex = 6;
            this.labelX50.Text = "V";
            // 
            // labelX51
            // 
            // 
            // 
            // 
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX51.Location = new System.Drawing.Point(96, 23);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(19, 18);
            this.labelX51.TabIndex = 5;
            this.labelX51.Text = "V";
            // 
            // labelX52
            // 
            // 
            // 
            // 
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX52.Location = new System.Drawing.Point(124, 3);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(21, 20);
            this.labelX52.TabIndex = 4;
            this.labelX52.Text = "Max";
            this.labelX52.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diYIVD1Max
            // 
            // 
            // 
            // 
            this.diYIVD1Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYIVD1Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.diYIVD1Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYIVD1Max.Increment = 1D;
            this.diYIVD1Max.Location = new System.Drawing.Point(123, 23);
            this.diYIVD1Max.Name = "diYIVD1Max";
            this.diYIVD1Max.Size = new System.Drawing.Size(51, 19);
            this.diYIVD1Max.TabIndex = 3;
            // 
            // labelX53
            // 
            // 
            // 
            // 
            this.labelX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX53.Location = new System.Drawing.Point(39, 3);
            this.labelX53.Name = "labelX53";
            this.labelX53.Size = new System.Drawing.Size(21, 20);
            this.labelX53.TabIndex = 2;
            this.labelX53.Text = "Min";
            this.labelX53.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diYIVD1Min
            // 
            // 
            // 
            // 
            this.diYIVD1Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYIVD1Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.diYIVD1Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYIVD1Min.Increment = 1D;
            this.diYIVD1Min.Location = new System.Drawing.Point(40, 23);
            this.diYIVD1Min.Name = "diYIVD1Min";
            this.diYIVD1Min.Size = new System.Drawing.Size(51, 19);
            this.diYIVD1Min.TabIndex = 1;
            // 
            // labelX54
            // 
            // 
            // 
            // 
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.Location = new System.Drawing.Point(4, 23);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(26, 18);
            this.labelX54.TabIndex = 0;
            this.labelX54.Text = "VD1";
            this.labelX54.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.labelX55);
            this.panel10.Controls.Add(this.labelX56);
            this.panel10.Controls.Add(this.labelX57);
            this.panel10.Controls.Add(this.diYIVD2Max);
            this.panel10.Controls.Add(this.labelX58);
            this.panel10.Controls.Add(this.diYIVD2Min);
            this.panel10.Controls.Add(this.labelX59);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(260, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(207, 45);
            this.panel10.TabIndex = 100;
            // 
            // labelX55
            // 
            // 
            // 
            // 
            this.labelX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX55.Location = new System.Drawing.Point(179, 23);
            this.labelX55.Name = "labelX55";
            this.labelX55.Size = new System.Drawing.Size(19, 18);
            this.labelX55.TabIndex = 6;
            this.labelX55.Text = "V";
            // 
            // labelX56
            // 
            // 
            // 
            // 
            this.labelX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX56.Location = new System.Drawing.Point(96, 23);
            this.labelX56.Name = "labelX56";
            this.labelX56.Size = new System.Drawing.Size(19, 18);
            this.labelX56.TabIndex = 5;
            this.labelX56.Text = "V";
            // 
            // labelX57
            // 
            // 
            // 
            // 
            this.labelX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX57.Location = new System.Drawing.Point(124, 3);
            this.labelX57.Name = "labelX57";
            this.labelX57.Size = new System.Drawing.Size(21, 20);
            this.labelX57.TabIndex = 4;
            this.labelX57.Text = "Max";
            this.labelX57.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diYIVD2Max
            // 
            // 
            // 
            // 
            this.diYIVD2Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYIVD2Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.diYIVD2Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYIVD2Max.Increment = 1D;
            this.diYIVD2Max.Location = new System.Drawing.Point(123, 23);
            this.diYIVD2Max.Name = "diYIVD2Max";
            this.diYIVD2Max.Size = new System.Drawing.Size(51, 19);
            this.diYIVD2Max.TabIndex = 3;
            // 
            // labelX58
            // 
            // 
            // 
            // 
            this.labelX58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX58.Location = new System.Drawing.Point(39, 3);
            this.labelX58.Name = "labelX58";
            this.labelX58.Size = new System.Drawing.Size(21, 20);
            this.labelX58.TabIndex = 2;
            this.labelX58.Text = "Min";
            this.labelX58.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diYIVD2Min
            // 
            // 
            // 
            // 
            this.diYIVD2Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYIVD2Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.diYIVD2Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYIVD2Min.Increment = 1D;
            this.diYIVD2Min.Location = new System.Drawing.Point(40, 23);
            this.diYIVD2Min.Name = "diYIVD2Min";
            this.diYIVD2Min.Size = new System.Drawing.Size(51, 19);
            this.diYIVD2Min.TabIndex = 1;
            // 
            // labelX59
            // 
            // 
            // 
            // 
            this.labelX59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX59.Location = new System.Drawing.Point(4, 23);
            this.labelX59.Name = "labelX59";
            this.labelX59.Size = new System.Drawing.Size(26, 18);
            this.labelX59.TabIndex = 0;
            this.labelX59.Text = "VD2";
            this.labelX59.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.labelX60);
            this.panel11.Controls.Add(this.labelX61);
            this.panel11.Controls.Add(this.labelX62);
            this.panel11.Controls.Add(this.diYIVG1Max);
            this.panel11.Controls.Add(this.labelX63);
            this.panel11.Controls.Add(this.diYIVG1Min);
            this.panel11.Controls.Add(this.labelX64);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(53, 54);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(201, 46);
            this.panel11.TabIndex = 101;
            // 
            // labelX60
            // 
            // 
            // 
            // 
            this.labelX60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX60.Location = new System.Drawing.Point(179, 23);
            this.labelX60.Name = "labelX60";
            this.labelX60.Size = new System.Drawing.Size(19, 18);
            this.labelX60.TabIndex = 6;
            this.labelX60.Text = "V";
            // 
            // labelX61
            // 
            // 
            // 
            // 
            this.labelX61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX61.Location = new System.Drawing.Point(96, 23);
            this.labelX61.Name = "labelX61";
            this.labelX61.Size = new System.Drawing.Size(19, 18);
            this.labelX61.TabIndex = 5;
            this.labelX61.Text = "V";
            // 
            // labelX62
            // 
            // 
            // 
            // 
            this.labelX62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX62.Location = new System.Drawing.Point(124, 3);
            this.labelX62.Name = "labelX62";
            this.labelX62.Size = new System.Drawing.Size(21, 20);
            this.labelX62.TabIndex = 4;
            this.labelX62.Text = "Max";
            this.labelX62.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diYIVG1Max
            // 
            // 
            // 
            // 
            this.diYIVG1Max.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYIVG1Max.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.diYIVG1Max.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYIVG1Max.Increment = 1D;
            this.diYIVG1Max.Location = new System.Drawing.Point(123, 23);
            this.diYIVG1Max.Name = "diYIVG1Max";
            this.diYIVG1Max.Size = new System.Drawing.Size(51, 19);
            this.diYIVG1Max.TabIndex = 3;
            // 
            // labelX63
            // 
            // 
            // 
            // 
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Location = new System.Drawing.Point(39, 3);
            this.labelX63.Name = "labelX63";
            this.labelX63.Size = new System.Drawing.Size(21, 20);
            this.labelX63.TabIndex = 2;
            this.labelX63.Text = "Min";
            this.labelX63.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // diYIVG1Min
            // 
            // 
            // 
            // 
            this.diYIVG1Min.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diYIVG1Min.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.diYIVG1Min.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.diYIVG1Min.Increment = 1D;
            this.diYIVG1Min.Location = new System.Drawing.Point(40, 23);
            this.diYIVG1Min.Name = "diYIVG1Min";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
        #endregion

        private DevComponents.DotNetBar.ButtonX btnRestoreNominalValues;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnSaveNominalValues;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.DotNetBar.LabelX labelX70;
        private DevComponents.DotNetBar.LabelX labelX100;
        private DevComponents.DotNetBar.LabelX labelX121;
        private DevComponents.DotNetBar.LabelX labelX137;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.Editors.DoubleInput diXQVD2Max;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.Editors.DoubleInput diXQVD2Min;
        private DevComponents.DotNetBar.LabelX labelX36;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.Editors.DoubleInput diXQVG1Max;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.Editors.DoubleInput diXQVG1Min;
        private DevComponents.DotNetBar.LabelX labelX41;
        private System.Windows.Forms.Panel panel8;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.Editors.DoubleInput diXQVG2Max;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.Editors.DoubleInput diXQVG2Min;
        private DevComponents.DotNetBar.LabelX labelX46;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel9;
        private DevComponents.DotNetBar.LabelX labelX50;
        private DevComponents.DotNetBar.LabelX labelX51;
        private DevComponents.DotNetBar.LabelX labelX52;
        private DevComponents.Editors.DoubleInput diYIVD1Max;
        private DevComponents.DotNetBar.LabelX labelX53;
        private DevComponents.Editors.DoubleInput diYIVD1Min;
        private DevComponents.DotNetBar.LabelX labelX54;
        private System.Windows.Forms.Panel panel10;
        private DevComponents.DotNetBar.LabelX labelX55;
        private DevComponents.DotNetBar.LabelX labelX56;
        private DevComponents.DotNetBar.LabelX labelX57;
        private DevComponents.Editors.DoubleInput diYIVD2Max;
        private DevComponents.DotNetBar.LabelX labelX58;
        private DevComponents.Editors.DoubleInput diYIVD2Min;
        private DevComponents.DotNetBar.LabelX labelX59;
        private System.Windows.Forms.Panel panel11;
        private DevComponents.DotNetBar.LabelX labelX60;
        private DevComponents.DotNetBar.LabelX labelX61;
        private DevComponents.DotNetBar.LabelX labelX62;
        private DevComponents.Editors.DoubleInput diYIVG1Max;
        private DevComponents.DotNetBar.LabelX labelX63;
        private DevComponents.Editors.DoubleInput diYIVG1Min;
        private DevComponents.DotNetBar.LabelX labelX64;
        private System.Windows.Forms.Panel panel12;
        private DevComponents.DotNetBar.LabelX labelX65;
        private DevComponents.DotNetBar.LabelX labelX66;
        private DevComponents.DotNetBar.LabelX labelX67;
        private DevComponents.Editors.DoubleInput diYIVG2Max;
        private DevComponents.DotNetBar.LabelX labelX68;
        private DevComponents.Editors.DoubleInput diYIVG2Min;
        private DevComponents.DotNetBar.LabelX labelX69;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private DevComponents.DotNetBar.LabelX labelX78;
        private DevComponents.DotNetBar.LabelX labelX79;
        private DevComponents.DotNetBar.LabelX labelX80;
        private DevComponents.Editors.DoubleInput diYQVD2Max;
        private DevComponents.DotNetBar.LabelX labelX81;
        private DevComponents.Editors.DoubleInput diYQVD2Min;
        private DevComponents.DotNetBar.LabelX labelX82;
        private System.Windows.Forms.Panel panel15;
        private DevComponents.DotNetBar.LabelX labelX83;
        private DevComponents.DotNetBar.LabelX labelX84;
        private DevComponents.DotNetBar.LabelX labelX85;
        private DevComponents.Editors.DoubleInput diYQVG1Max;
        private DevComponents.DotNetBar.LabelX labelX86;
        private DevComponents.Editors.DoubleInput diYQVG1Min;
        private DevComponents.DotNetBar.LabelX labelX87;
        private System.Windows.Forms.Panel panel16;
        private DevComponents.DotNetBar.LabelX labelX88;
        private DevComponents.DotNetBar.LabelX labelX89;
        private DevComponents.DotNetBar.LabelX labelX90;
        private DevComponents.Editors.DoubleInput diYQVG2Max;
        private DevComponents.DotNetBar.LabelX labelX91;
        private DevComponents.Editors.DoubleInput diYQVG2Min;
        private DevComponents.DotNetBar.LabelX labelX92;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnSaveDigipotLimits;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DoubleInput diXIVD1Max;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DoubleInput diXIVD1Min;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.DoubleInput diXIVD2Max;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.Editors.DoubleInput diXIVD2Min;
        private DevComponents.DotNetBar.LabelX labelX13;
        private System.Windows.Forms.Panel panel3;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.Editors.DoubleInput diXIVG1Max;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.Editors.DoubleInput diXIVG1Min;
        private DevComponents.DotNetBar.LabelX labelX18;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.Editors.DoubleInput diXIVG2Max;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.Editors.DoubleInput diXIVG2Min;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevComponents.DotNetBar.LabelX labelX25;
        private System.Windows.Forms.Panel panel17;
        private DevComponents.Editors.IntegerInput iiXIVD1Default;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.IntegerInput iiXIVD1Max;
        private DevComponents.Editors.IntegerInput iiXIVD1Min;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX48;
        private System.Windows.Forms.Panel panel18;
        private DevComponents.Editors.IntegerInput iiXIVD2Default;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.Editors.IntegerInput iiXIVD2Max;
        private DevComponents.Editors.IntegerInput iiXIVD2Min;
        private DevComponents.DotNetBar.LabelX labelX72;
        private DevComponents.DotNetBar.LabelX labelX73;
        private DevComponents.DotNetBar.LabelX labelX74;
        private System.Windows.Forms.Panel panel19;
        private DevComponents.Editors.IntegerInput iiXIVG1Default;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.IntegerInput iiXIVG1Max;
        private DevComponents.Editors.IntegerInput iiXIVG1Min;
        private DevComponents.DotNetBar.LabelX labelX77;
        private DevComponents.DotNetBar.LabelX labelX93;
        private DevComponents.DotNetBar.LabelX labelX94;
        private System.Windows.Forms.Panel panel20;
        private DevComponents.Editors.IntegerInput iiXIVG2Default;
        private DevComponents.DotNetBar.LabelX labelX71;
        private DevComponents.Editors.IntegerInput iiXIVG2Max;
        private DevComponents.Editors.IntegerInput iiXIVG2Min;
        private DevComponents.DotNetBar.LabelX labelX97;
        private DevComponents.DotNetBar.LabelX labelX98;
        private DevComponents.DotNetBar.LabelX labelX99;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Panel panel21;
        private DevComponents.Editors.IntegerInput iiYIVD1Default;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.Editors.IntegerInput iiYIVD1Max;
        private DevComponents.Editors.IntegerInput iiYIVD1Min;
        private DevComponents.DotNetBar.LabelX labelX103;
        private DevComponents.DotNetBar.LabelX labelX104;
        private DevComponents.DotNetBar.LabelX labelX105;
        private System.Windows.Forms.Panel panel22;
        private DevComponents.Editors.IntegerInput iiYIVD2Default;
        private DevComponents.DotNetBar.LabelX labelX95;
        private DevComponents.Editors.IntegerInput iiYIVD2Max;
        private DevComponents.Editors.IntegerInput iiYIVD2Min;
        private DevComponents.DotNetBar.LabelX labelX108;
        private DevComponents.DotNetBar.LabelX labelX109;
        private DevComponents.DotNetBar.LabelX labelX110;
        private System.Windows.Forms.Panel panel23;
        private DevComponents.Editors.IntegerInput iiYIVG1Default;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.Editors.IntegerInput iiYIVG1Max;
        private DevComponents.Editors.IntegerInput iiYIVG1Min;
        private DevComponents.DotNetBar.LabelX labelX113;
        private DevComponents.DotNetBar.LabelX labelX114;
        private DevComponents.DotNetBar.LabelX labelX115;
        private System.Windows.Forms.Panel panel24;
        private DevComponents.Editors.IntegerInput iiYIVG2Default;
        private DevComponents.DotNetBar.LabelX labelX96;
        private DevComponents.Editors.IntegerInput iiYIVG2Max;
        private DevComponents.Editors.IntegerInput iiYIVG2Min;
        private DevComponents.DotNetBar.LabelX labelX118;
        private DevComponents.DotNetBar.LabelX labelX119;
        private DevComponents.DotNetBar.LabelX labelX120;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel26;
        private DevComponents.Editors.IntegerInput iiXQVD2Default;
        private DevComponents.DotNetBar.LabelX labelX75;
        private DevComponents.Editors.IntegerInput iiXQVD2Max;
        private DevComponents.Editors.IntegerInput iiXQVD2Min;
        private DevComponents.DotNetBar.LabelX labelX124;
        private DevComponents.DotNetBar.LabelX labelX125;
        private DevComponents.DotNetBar.LabelX labelX126;
        private System.Windows.Forms.Panel panel27;
        private DevComponents.Editors.IntegerInput iiXQVG1Default;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.Editors.IntegerInput iiXQVG1Max;
        private DevComponents.Editors.IntegerInput iiXQVG1Min;
        private DevComponents.DotNetBar.LabelX labelX129;
        private DevComponents.DotNetBar.LabelX labelX130;
        private DevComponents.DotNetBar.LabelX labelX131;
        private System.Windows.Forms.Panel panel28;
        private DevComponents.Editors.IntegerInput iiXQVG2Default;
        private DevComponents.DotNetBar.LabelX labelX76;
        private DevComponents.Editors.IntegerInput iiXQVG2Max;
        private DevComponents.Editors.IntegerInput iiXQVG2Min;
        private DevComponents.DotNetBar.LabelX labelX134;
        private DevComponents.DotNetBar.LabelX labelX135;
        private DevComponents.DotNetBar.LabelX labelX136;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel30;
        private DevComponents.Editors.IntegerInput iiYQVD2Default;
        private DevComponents.DotNetBar.LabelX labelX101;
        private DevComponents.Editors.IntegerInput iiYQVD2Max;
        private DevComponents.Editors.IntegerInput iiYQVD2Min;
        private DevComponents.DotNetBar.LabelX labelX140;
        private DevComponents.DotNetBar.LabelX labelX141;
        private DevComponents.DotNetBar.LabelX labelX142;
        private System.Windows.Forms.Panel panel31;
        private DevComponents.Editors.IntegerInput iiYQVG1Default;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.Editors.IntegerInput iiYQVG1Max;
        private DevComponents.Editors.IntegerInput iiYQVG1Min;
        private DevComponents.DotNetBar.LabelX labelX145;
        private DevComponents.DotNetBar.LabelX labelX146;
        private DevComponents.DotNetBar.LabelX labelX147;
        private System.Windows.Forms.Panel panel32;
        private DevComponents.Editors.IntegerInput iiYQVG2Default;
        private DevComponents.DotNetBar.LabelX labelX102;
        private DevComponents.Editors.IntegerInput iiYQVG2Max;
        private DevComponents.Editors.IntegerInput iiYQVG2Min;
        private DevComponents.DotNetBar.LabelX labelX150;
        private DevComponents.DotNetBar.LabelX labelX151;
        private DevComponents.DotNetBar.LabelX labelX152;
        private DevComponents.Editors.DoubleInput diPowerAdjustment;
        private DevComponents.DotNetBar.LabelX labelX106;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}
