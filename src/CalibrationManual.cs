/*
 * A modal dialog for editing twelve modulator calibration values: a bias value and a Vpi voltage
 * for each of the X and Y I, Q and P channels. The constructor copies the fields of the given
 * CalibrationParameters into the editors. OK writes the editors back into that same object as
 * floats. Restore Initial Values reloads only the editors from a per-device XML file.
 */
using System;
using System.Windows.Forms;
using Laser_ReceiverAPI;

namespace LaserReceiverControlPanel
{
    public partial class CalibrationManual : Form
    {
        /// <summary>
        /// The object passed to the constructor; only btnOK_Click writes to it.
        /// </summary>
        protected CalibrationParameters calibrationParameters;
        /// <summary>
        /// Used only to build the initial-state file name in btnRestoreInitialValues_Click.
        /// </summary>
        protected string deviceName;
        public CalibrationManual(string deviceName, CalibrationParameters parameters)
        {
            InitializeComponent();

            this.deviceName = deviceName;

            calibrationParameters = parameters;

            this.diYQNull.Value = parameters.YQNull;
            this.diYINull.Value = parameters.YINull;
            // The P-channel bias editors show and write the YPQuad and XPQuad fields; keep this
            // load and the write in btnOK_Click paired.
            this.diYPNull.Value = parameters.YPQuad;

            this.diXQNull.Value = parameters.XQNull;
            this.diXINull.Value = parameters.XINull;
            this.diXPNull.Value = parameters.XPQuad;

            this.diYQVpi.Value = parameters.YQVpi;
            this.diYIVpi.Value = parameters.YIVpi;
            this.diYPVpi.Value = parameters.YPVpi;

            this.diXQVpi.Value = parameters.XQVpi;
            this.diXIVpi.Value = parameters.XIVpi;
            this.diXPVpi.Value = parameters.XPVpi;
        }

        /// <summary>
        /// Each double from an editor is narrowed to float, so a typed value such as 1.1 is stored
        /// as the nearest float.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            calibrationParameters.YQNull = (float)this.diYQNull.Value;
            calibrationParameters.YINull = (float)this.diYINull.Value;
            calibrationParameters.YPQuad = (float)this.diYPNull.Value;

            calibrationParameters.XQNull = (float)this.diXQNull.Value;
            calibrationParameters.XINull = (float)this.diXINull.Value;
            calibrationParameters.XPQuad = (float)this.diXPNull.Value;

            calibrationParameters.YQVpi = (float)this.diYQVpi.Value;
            calibrationParameters.YIVpi = (float)this.diYIVpi.Value;
            calibrationParameters.YPVpi = (float)this.diYPVpi.Value;

            calibrationParameters.XQVpi = (float)this.diXQVpi.Value;
            calibrationParameters.XIVpi = (float)this.diXIVpi.Value;
            calibrationParameters.XPVpi = (float)this.diXPVpi.Value;
        }

        /// <summary>
        /// 从文件中恢复初始数据
        /// </summary>
        private void btnRestoreInitialValues_Click(object sender, EventArgs e)
        {
            // The file name is the text after the first ':' plus "InitialState.xml", so "USB:R1"
            // gives "R1InitialState.xml". With no ':' IndexOf returns -1, so Substring(0) keeps
            // the whole name.
            CalibrationParameters cp = CalibrationParameters.ReadXMLFile(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                + @"\BeltaraApplications\OUI\" + deviceName.Substring(deviceName.IndexOf(':') + 1) + 
                "InitialState.xml");

            // Only the editors change here; calibrationParameters is untouched until OK runs
            // btnOK_Click.
            this.diYQNull.Value = cp.YQNull;
            this.diYINull.Value = cp.YINull;
            this.diYPNull.Value = cp.YPQuad;

            this.diXQNull.Value = cp.XQNull;
            this.diXINull.Value = cp.XINull;
            this.diXPNull.Value = cp.XPQuad;

            this.diYQVpi.Value = cp.YQVpi;
            this.diYIVpi.Value = cp.YIVpi;
            this.diYPVpi.Value = cp.YPVpi;

            this.diXQVpi.Value = cp.XQVpi;
            this.diXIVpi.Value = cp.XIVpi;
            this.diXPVpi.Value = cp.XPVpi;
        }
    }
}
