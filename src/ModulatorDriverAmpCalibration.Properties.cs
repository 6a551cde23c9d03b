using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using Laser_ReceiverAPI;
using Laser_ReceiverAPI.comms.messages;

namespace LaserReceiverControlPanel
{
    public partial class ModulatorDriverAmpCalibration : System.Windows.Forms.Form
    {

        /// <summary>
        /// Device object passed to the constructor. The constructor copies its DriverAmpSettings
        /// into the fields, and the save-to-digipots handler writes field values back through it.
        /// </summary>
        private Laser_ReceiverAPI.ModulatorDriverAmp modulatorDriverAmp;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Properties

        /// <summary>
        /// Voltage properties start here: 14 Min/Max pairs, one pair per pot name, as double.
        /// Nothing here compares Min with Max, so a Min above its Max is passed on as entered.
        /// </summary>
        public double XIVD1Min
        {
            // The setter writes straight into the control and the getter reads it back. Every
            // property below follows this pattern, with no field of its own.
            set { diXIVD1Min.Value = value; }
            get { return diXIVD1Min.Value; }
        }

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

        /// <summary>
        /// The Q group has no D1 entry. Its voltages start at G1, matching the keys "XQ G1", "XQ
        /// D2" and "XQ G2" used in the other part of the class.
        /// </summary>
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

        /// <summary>
        /// The Y voltages repeat the X layout in the same order: D1, G1, D2 and G2 for I, then G1,
        /// D2 and G2 for Q.
        /// </summary>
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
        /// Integer pot properties start here, three per pot name in the order FactoryDefault,
        /// PotMin and PotMax, 42 in all. The save-nominal handler narrows each one to byte, so only
        /// values from 0 to 255 are stored as entered.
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
        /// The Q pot properties, like the Q voltages, cover only G1, D2 and G2.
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

        /// <summary>
        /// The Y pot properties repeat the X layout and order, so a pot added on one side needs the
        /// same three properties on the other.
        /// </summary>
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
        /// Shown in whole units. The constructor divides the device's hundredths value by 100, so
        /// 29 appears as 0.29, and the save-to-digipots handler multiplies it back and rounds. This
        /// value is not part of the nominal value rows, so saving and restoring nominal values
        /// leave it as it is.
        /// </summary>
        public double PowerAdjustment
        {
            set { diPowerAdjustment.Value = value; }
            get { return diPowerAdjustment.Value; }
        }

        #endregion

    }
}
