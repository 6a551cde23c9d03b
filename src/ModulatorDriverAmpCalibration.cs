using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using Laser_ReceiverAPI;
using Laser_ReceiverAPI.comms.messages;

namespace LaserReceiverControlPanel
{
    public partial class ModulatorDriverAmpCalibration : System.Windows.Forms.Form
    {

        private Laser_ReceiverAPI.ModulatorDriverAmp modulatorDriverAmp;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevComponents.Editors.DoubleInput diXQVD2Max;
        private DevComponents.Editors.DoubleInput diXQVD2Min;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.LabelX labelX24;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX35;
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
        private DevComponents.DotNetBar.LabelX labelX47;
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
        private DevComponents.DotNetBar.LabelX labelX70;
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
        private DevComponents.DotNetBar.ButtonX btnSaveNominalValues;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.PanelEx panelEx1;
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
        private DevComponents.DotNetBar.ButtonX btnRestoreNominalValues;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevComponents.DotNetBar.LabelX labelX25;
        private System.Windows.Forms.Panel panel17;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX48;
        private System.Windows.Forms.Panel panel18;
        private DevComponents.DotNetBar.LabelX labelX72;
        private DevComponents.DotNetBar.LabelX labelX73;
        private DevComponents.DotNetBar.LabelX labelX74;
        private System.Windows.Forms.Panel panel19;
        private DevComponents.DotNetBar.LabelX labelX77;
        private DevComponents.DotNetBar.LabelX labelX93;
        private DevComponents.DotNetBar.LabelX labelX94;
        private System.Windows.Forms.Panel panel20;
        private DevComponents.DotNetBar.LabelX labelX97;
        private DevComponents.DotNetBar.LabelX labelX98;
        private DevComponents.DotNetBar.LabelX labelX99;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevComponents.DotNetBar.LabelX labelX100;
        private System.Windows.Forms.Panel panel21;
        private DevComponents.DotNetBar.LabelX labelX103;
        private DevComponents.DotNetBar.LabelX labelX104;
        private DevComponents.DotNetBar.LabelX labelX105;
        private System.Windows.Forms.Panel panel22;
        private DevComponents.DotNetBar.LabelX labelX108;
        private DevComponents.DotNetBar.LabelX labelX109;
        private DevComponents.DotNetBar.LabelX labelX110;
        private System.Windows.Forms.Panel panel23;
        private DevComponents.DotNetBar.LabelX labelX113;
        private DevComponents.DotNetBar.LabelX labelX114;
        private DevComponents.DotNetBar.LabelX labelX115;
        private System.Windows.Forms.Panel panel24;
        private DevComponents.DotNetBar.LabelX labelX118;
        private DevComponents.DotNetBar.LabelX labelX119;
        private DevComponents.DotNetBar.LabelX labelX120;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevComponents.DotNetBar.LabelX labelX121;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel26;
        private DevComponents.DotNetBar.LabelX labelX124;
        private DevComponents.DotNetBar.LabelX labelX125;
        private DevComponents.DotNetBar.LabelX labelX126;
        private System.Windows.Forms.Panel panel27;
        private DevComponents.DotNetBar.LabelX labelX129;
        private DevComponents.DotNetBar.LabelX labelX130;
        private DevComponents.DotNetBar.LabelX labelX131;
        private System.Windows.Forms.Panel panel28;
        private DevComponents.DotNetBar.LabelX labelX134;
        private DevComponents.DotNetBar.LabelX labelX135;
        private DevComponents.DotNetBar.LabelX labelX136;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevComponents.DotNetBar.LabelX labelX137;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel30;
        private DevComponents.DotNetBar.LabelX labelX140;
        private DevComponents.DotNetBar.LabelX labelX141;
        private DevComponents.DotNetBar.LabelX labelX142;
        private System.Windows.Forms.Panel panel31;
        private DevComponents.DotNetBar.LabelX labelX145;
        private DevComponents.DotNetBar.LabelX labelX146;
        private DevComponents.DotNetBar.LabelX labelX147;
        private System.Windows.Forms.Panel panel32;
        private DevComponents.DotNetBar.LabelX labelX150;
        private DevComponents.DotNetBar.LabelX labelX151;
        private DevComponents.DotNetBar.LabelX labelX152;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btnSaveDigipotLimits;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// These ii*Min and ii*Max editors back the Pot* properties, not the like-named voltage
        /// ones. XIVD1Min reads diXIVD1Min, while XIVD1PotMin reads iiXIVD1Min, so a rename must
        /// keep the di and ii prefixes apart.
        /// </summary>
        private DevComponents.Editors.IntegerInput iiXIVD1Max;
        private DevComponents.Editors.IntegerInput iiXIVD1Min;
        private DevComponents.Editors.IntegerInput iiXIVD2Max;
        private DevComponents.Editors.IntegerInput iiXIVD2Min;
        private DevComponents.Editors.IntegerInput iiXIVG1Max;
        private DevComponents.Editors.IntegerInput iiXIVG1Min;
        private DevComponents.Editors.IntegerInput iiXIVG2Max;
        private DevComponents.Editors.IntegerInput iiXIVG2Min;
        private DevComponents.Editors.IntegerInput iiYIVD1Max;
        private DevComponents.Editors.IntegerInput iiYIVD1Min;
        private DevComponents.Editors.IntegerInput iiYIVD2Max;
        private DevComponents.Editors.IntegerInput iiYIVD2Min;
        private DevComponents.Editors.IntegerInput iiYIVG1Max;
        private DevComponents.Editors.IntegerInput iiYIVG1Min;
        private DevComponents.Editors.IntegerInput iiYIVG2Max;
        private DevComponents.Editors.IntegerInput iiYIVG2Min;
        private DevComponents.Editors.IntegerInput iiXQVD2Max;
        private DevComponents.Editors.IntegerInput iiXQVD2Min;
        private DevComponents.Editors.IntegerInput iiXQVG1Max;
        private DevComponents.Editors.IntegerInput iiXQVG1Min;
        private DevComponents.Editors.IntegerInput iiXQVG2Max;
        private DevComponents.Editors.IntegerInput iiXQVG2Min;
        private DevComponents.Editors.IntegerInput iiYQVD2Max;
        private DevComponents.Editors.IntegerInput iiYQVD2Min;
        private DevComponents.Editors.IntegerInput iiYQVG1Max;
        private DevComponents.Editors.IntegerInput iiYQVG1Min;
        private DevComponents.Editors.IntegerInput iiYQVG2Max;
        private DevComponents.Editors.IntegerInput iiYQVG2Min;
        /// <summary>
        /// Each Default editor backs the matching FactoryDefault property. It is an IntegerInput
        /// like the pot limits, so defaults are whole numbers, unlike the double voltage limits.
        /// </summary>
        private DevComponents.Editors.IntegerInput iiXIVD1Default;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.IntegerInput iiXIVG1Default;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.IntegerInput iiXQVG1Default;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.Editors.IntegerInput iiXIVD2Default;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.Editors.IntegerInput iiXIVG2Default;
        private DevComponents.DotNetBar.LabelX labelX71;
        private DevComponents.Editors.IntegerInput iiYIVD1Default;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.Editors.IntegerInput iiYIVD2Default;
        private DevComponents.DotNetBar.LabelX labelX95;
        private DevComponents.Editors.IntegerInput iiYIVG1Default;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.Editors.IntegerInput iiYIVG2Default;
        private DevComponents.DotNetBar.LabelX labelX96;
        private DevComponents.Editors.IntegerInput iiXQVD2Default;
        private DevComponents.DotNetBar.LabelX labelX75;
        private DevComponents.Editors.IntegerInput iiXQVG2Default;
        private DevComponents.DotNetBar.LabelX labelX76;
        private DevComponents.Editors.IntegerInput iiYQVD2Default;
        private DevComponents.DotNetBar.LabelX labelX101;
        private DevComponents.Editors.IntegerInput iiYQVG1Default;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.Editors.IntegerInput iiYQVG2Default;
        private DevComponents.DotNetBar.LabelX labelX102;
        private DevComponents.DotNetBar.LabelX labelX106;
        private DevComponents.Editors.DoubleInput diPowerAdjustment;

        #region Properties

        /// <summary>
        /// None of these properties has its own backing field. Each reads or writes the Value of
        /// one editor control, so the form is the only place the numbers live. A get returns
        /// whatever the control holds at that moment, including edits the user has not saved, and a
        /// set replaces what is on screen.
        /// </summary>
        public double XIVD1Min
        {
            // Every accessor dereferences its control field, which is null until the controls have
            // been created, so using any property before then throws NullReferenceException. The
            // controls belong to the UI thread, so a caller on another thread has to go through
            // Invoke or BeginInvoke first.
            set { diXIVD1Min.Value = value; }
            get { return diXIVD1Min.Value; }
        }

        /// <summary>
        /// Min and Max are stored independently. Nothing in these accessors keeps Min at or below
        /// Max, so a caller that relies on that order has to check it itself.
        /// </summary>
        public double XIVD1Max
        {
            set { diXIVD1Max.Value = value; }
            get { return diXIVD1Max.Value; }
        }

        public double XIVG1Min
        {
            set { diXIVG1Min.Value = value; }
            get { return diXIVG1Min.Value; }
        }

        public double XIVG1Max
        {
            set { diXIVG1Max.Value = value; }
            get { return diXIVG1Max.Value; }
        }

        public double XIVD2Min
        {
            set { diXIVD2Min.Value = value; }
            get { return diXIVD2Min.Value; }
        }

        public double XIVD2Max
        {
            set { diXIVD2Max.Value = value; }
            get { return diXIVD2Max.Value; }
        }

        public double XIVG2Min
        {
            set { diXIVG2Min.Value = value; }
            get { return diXIVG2Min.Value; }
        }

        public double XIVG2Max
        {
            set { diXIVG2Max.Value = value; }
            get { return diXIVG2Max.Value; }
        }

        public double XQVG1Min
        {
            set { diXQVG1Min.Value = value; }
            get { return diXQVG1Min.Value; }
        }

        public double XQVG1Max
        {
            set { diXQVG1Max.Value = value; }
            get { return diXQVG1Max.Value; }
        }

        public double XQVD2Min
        {
            set { diXQVD2Min.Value = value; }
            get { return diXQVD2Min.Value; }
        }

        public double XQVD2Max
        {
            set { diXQVD2Max.Value = value; }
            get { return diXQVD2Max.Value; }
        }

        public double XQVG2Min
        {
            set { diXQVG2Min.Value = value; }
            get { return diXQVG2Min.Value; }
        }

        public double XQVG2Max
        {
            set { diXQVG2Max.Value = value; }
            get { return diXQVG2Max.Value; }
        }

        public double YIVD1Min
        {
            set { diYIVD1Min.Value = value; }
            get { return diYIVD1Min.Value; }
        }

        public double YIVD1Max
        {
            set { diYIVD1Max.Value = value; }
            get { return diYIVD1Max.Value; }
        }

        public double YIVG1Min
        {
            set { diYIVG1Min.Value = value; }
            get { return diYIVG1Min.Value; }
        }

        public double YIVG1Max
        {
            set { diYIVG1Max.Value = value; }
            get { return diYIVG1Max.Value; }
        }

        public double YIVD2Min
        {
            set { diYIVD2Min.Value = value; }
            get { return diYIVD2Min.Value; }
        }

        public double YIVD2Max
        {
            set { diYIVD2Max.Value = value; }
            get { return diYIVD2Max.Value; }
        }

        public double YIVG2Min
        {
            set { diYIVG2Min.Value = value; }
            get { return diYIVG2Min.Value; }
        }

        public double YIVG2Max
        {
            set { diYIVG2Max.Value = value; }
            get { return diYIVG2Max.Value; }
        }

        public double YQVG1Min
        {
            set { diYQVG1Min.Value = value; }
            get { return diYQVG1Min.Value; }
        }

        public double YQVG1Max
        {
            set { diYQVG1Max.Value = value; }
            get { return diYQVG1Max.Value; }
        }

        public double YQVD2Min
        {
            set { diYQVD2Min.Value = value; }
            get { return diYQVD2Min.Value; }
        }

        public double YQVD2Max
        {
            set { diYQVD2Max.Value = value; }
            get { return diYQVD2Max.Value; }
        }

        public double YQVG2Min
        {
            set { diYQVG2Min.Value = value; }
            get { return diYQVG2Min.Value; }
        }

        public double YQVG2Max
        {
            set { diYQVG2Max.Value = value; }
            get { return diYQVG2Max.Value; }
        }

        /// <summary>
        /// From here on the values are int and held by IntegerInput controls, so only whole numbers
        /// pass through. Property names add Pot or FactoryDefault where the fields do not:
        /// XIVD1PotMax maps to iiXIVD1Max and XIVD1FactoryDefault to iiXIVD1Default.
        /// </summary>
        public int XIVD1FactoryDefault
        {
            set { iiXIVD1Default.Value = value; }
            get { return iiXIVD1Default.Value; }
        }

        public int XIVD1PotMin
        {
            set { iiXIVD1Min.Value = value; }
            get { return iiXIVD1Min.Value; }
        }

        public int XIVD1PotMax
        {
            set { iiXIVD1Max.Value = value; }
            get { return iiXIVD1Max.Value; }
        }

        public int XIVG1FactoryDefault
        {
            set { iiXIVG1Default.Value = value; }
            get { return iiXIVG1Default.Value; }
        }

        public int XIVG1PotMin
        {
            set { iiXIVG1Min.Value = value; }
            get { return iiXIVG1Min.Value; }
        }

        public int XIVG1PotMax
        {
            set { iiXIVG1Max.Value = value; }
            get { return iiXIVG1Max.Value; }
        }

        public int XIVD2FactoryDefault
        {
            set { iiXIVD2Default.Value = value; }
            get { return iiXIVD2Default.Value; }
        }

        public int XIVD2PotMin
        {
            set { iiXIVD2Min.Value = value; }
            get { return iiXIVD2Min.Value; }
        }

        public int XIVD2PotMax
        {
            set { iiXIVD2Max.Value = value; }
            get { return iiXIVD2Max.Value; }
        }

        public int XIVG2FactoryDefault
        {
            set { iiXIVG2Default.Value = value; }
            get { return iiXIVG2Default.Value; }
        }

        public int XIVG2PotMin
        {
            set { iiXIVG2Min.Value = value; }
            get { return iiXIVG2Min.Value; }
        }

        public int XIVG2PotMax
        {
            set { iiXIVG2Max.Value = value; }
            get { return iiXIVG2Max.Value; }
        }

        /// <summary>
        /// As with the voltage limits, the XQ pot and default entries cover VG1, VD2 and VG2 only,
        /// with no VD1 member.
        /// </summary>
        public int XQVG1FactoryDefault
        {
            set { iiXQVG1Default.Value = value; }
            get { return iiXQVG1Default.Value; }
        }

        public int XQVG1PotMin
        {
            set { iiXQVG1Min.Value = value; }
            get { return iiXQVG1Min.Value; }
        }

        public int XQVG1PotMax
        {
            set { iiXQVG1Max.Value = value; }
            get { return iiXQVG1Max.Value; }
        }

        public int XQVD2FactoryDefault
        {
            set { iiXQVD2Default.Value = value; }
            get { return iiXQVD2Default.Value; }
        }

        public int XQVD2PotMin
        {
            set { iiXQVD2Min.Value = value; }
            get { return iiXQVD2Min.Value; }
        }

        public int XQVD2PotMax
        {
            set { iiXQVD2Max.Value = value; }
            get { return iiXQVD2Max.Value; }
        }

        public int XQVG2FactoryDefault
        {
            set { iiXQVG2Default.Value = value; }
            get { return iiXQVG2Default.Value; }
        }

        public int XQVG2PotMin
        {
            set { iiXQVG2Min.Value = value; }
            get { return iiXQVG2Min.Value; }
        }

        public int XQVG2PotMax
        {
            set { iiXQVG2Max.Value = value; }
            get { return iiXQVG2Max.Value; }
        }

        public int YIVD1FactoryDefault
        {
            set { iiYIVD1Default.Value = value; }
            get { return iiYIVD1Default.Value; }
        }

        public int YIVD1PotMin
        {
            set { iiYIVD1Min.Value = value; }
            get { return iiYIVD1Min.Value; }
        }

        public int YIVD1PotMax
        {
            set { iiYIVD1Max.Value = value; }
            get { return iiYIVD1Max.Value; }
        }

        public int YIVG1FactoryDefault
        {
            set { iiYIVG1Default.Value = value; }
            get { return iiYIVG1Default.Value; }
        }

        public int YIVG1PotMin
        {
            set { iiYIVG1Min.Value = value; }
            get { return iiYIVG1Min.Value; }
        }

        public int YIVG1PotMax
        {
            set { iiYIVG1Max.Value = value; }
            get { return iiYIVG1Max.Value; }
        }

        public int YIVD2FactoryDefault
        {
            set { iiYIVD2Default.Value = value; }
            get { return iiYIVD2Default.Value; }
        }

        public int YIVD2PotMin
        {
            set { iiYIVD2Min.Value = value; }
            get { return iiYIVD2Min.Value; }
        }

        public int YIVD2PotMax
        {
            set { iiYIVD2Max.Value = value; }
            get { return iiYIVD2Max.Value; }
        }

        public int YIVG2FactoryDefault
        {
            set { iiYIVG2Default.Value = value; }
            get { return iiYIVG2Default.Value; }
        }

        public int YIVG2PotMin
        {
            set { iiYIVG2Min.Value = value; }
            get { return iiYIVG2Min.Value; }
        }

        public int YIVG2PotMax
        {
            set { iiYIVG2Max.Value = value; }
            get { return iiYIVG2Max.Value; }
        }

        /// <summary>
        /// The YQ block has the same three-entry shape as XQ: VG1, VD2 and VG2, each with a
        /// default, a pot minimum and a pot maximum.
        /// </summary>
        public int YQVG1FactoryDefault
        {
            set { iiYQVG1Default.Value = value; }
            get { return iiYQVG1Default.Value; }
        }

        public int YQVG1PotMin
        {
            set { iiYQVG1Min.Value = value; }
            get { return iiYQVG1Min.Value; }
        }

        public int YQVG1PotMax
        {
            set { iiYQVG1Max.Value = value; }
            get { return iiYQVG1Max.Value; }
        }

        public int YQVD2FactoryDefault
        {
            set { iiYQVD2Default.Value = value; }
            get { return iiYQVD2Default.Value; }
        }

        public int YQVD2PotMin
        {
            set { iiYQVD2Min.Value = value; }
            get { return iiYQVD2Min.Value; }
        }

        public int YQVD2PotMax
        {
            set { iiYQVD2Max.Value = value; }
            get { return iiYQVD2Max.Value; }
        }

        public int YQVG2FactoryDefault
        {
            set { iiYQVG2Default.Value = value; }
            get { return iiYQVG2Default.Value; }
        }

        public int YQVG2PotMin
        {
            set { iiYQVG2Min.Value = value; }
            get { return iiYQVG2Min.Value; }
        }

        public int YQVG2PotMax
        {
            set { iiYQVG2Max.Value = value; }
            get { return iiYQVG2Max.Value; }
        }

        /// <summary>
        /// This is one value for the whole dialog, not one per polarisation or channel. It is held
        /// in a DoubleInput, so it accepts fractional values, and like the others it goes straight
        /// to the control without any range check here.
        /// </summary>
        public double PowerAdjustment
        {
            set { diPowerAdjustment.Value = value; }
            get { return diPowerAdjustment.Value; }
        }

        #endregion

    }
}
