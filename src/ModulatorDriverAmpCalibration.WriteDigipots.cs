/*
 * Saves calibration limits from the form to the modulator driver amp when its save button is
 * clicked, with no message to the operator. For each of 14 named channels it writes a factory
 * default and a minimum and maximum pot setting, then a minimum and maximum voltage, and then the
 * power adjustment. It then clears the amp's defaults-read flag and blocks the window until that
 * flag reads true again or 20 seconds pass. Dispose releases the designer's components before the
 * base form cleans up.
 */
using Laser_ReceiverAPI;
using System;
using System.Windows.Forms;

namespace LaserReceiverControlPanel
{
    public partial class ModulatorDriverAmpCalibration : Form
    {
        # region Control event handlers

        # region Save Digipot Limits clicked

        /// <summary>
        /// Sends every limit in three passes: pot settings for all channels, then voltages for all
        /// channels, then the power adjustment. Only after all of these does it wait for the amp to
        /// confirm. Channel names are passed as literal strings, so a changed or mistyped name
        /// gives no compile error.
        /// </summary>
        private void btnSaveDigipotLimits_Click(object sender, EventArgs e)
        {
            // Save Digipot limits and manual factory defaults in Driver Amp.
            // No feedback to operator
            modulatorDriverAmp.SetFactoryDefault("XI D1", (byte)XIVD1FactoryDefault);
            // The byte casts narrow each value to the range 0 to 255. Under C#'s default unchecked
            // context, an integer field outside that range keeps only its low eight bits, so 300
            // would be sent as 44.
            modulatorDriverAmp.SetMinPotSetting("XI D1", (byte)XIVD1PotMin);
            modulatorDriverAmp.SetMaxPotSetting("XI D1", (byte)XIVD1PotMax);
            modulatorDriverAmp.SetFactoryDefault("XI G1", (byte)XIVG1FactoryDefault);
            modulatorDriverAmp.SetMinPotSetting("XI G1", (byte)XIVG1PotMin);
            modulatorDriverAmp.SetMaxPotSetting("XI G1", (byte)XIVG1PotMax);
            modulatorDriverAmp.SetFactoryDefault("YI D1", (byte)YIVD1FactoryDefault);
            modulatorDriverAmp.SetMinPotSetting("YI D1", (byte)YIVD1PotMin);
            modulatorDriverAmp.SetMaxPotSetting("YI D1", (byte)YIVD1PotMax);
            modulatorDriverAmp.SetFactoryDefault("YI G1", (byte)YIVG1FactoryDefault);
            modulatorDriverAmp.SetMinPotSetting("YI G1", (byte)YIVG1PotMin);
            modulatorDriverAmp.SetMaxPotSetting("YI G1", (byte)YIVG1PotMax);

            // The second group repeats the same three calls for the in-phase channels ending in 2,
            // using the fields with the matching 2 suffix.
            modulatorDriverAmp.SetFactoryDefault("XI D2", (byte)XIVD2FactoryDefault);
            modulatorDriverAmp.SetMinPotSetting("XI D2", (byte)XIVD2PotMin);
            modulatorDriverAmp.SetMaxPotSetting("XI D2", (byte)XIVD2PotMax);
            modulatorDriverAmp.SetFactoryDefault("XI G2", (byte)XIVG2FactoryDefault);
            modulatorDriverAmp.SetMinPotSetting("XI G2", (byte)XIVG2PotMin);
            modulatorDriverAmp.SetMaxPotSetting("XI G2", (byte)XIVG2PotMax);
            modulatorDriverAmp.SetFactoryDefault("YI D2", (byte)YIVD2FactoryDefault);
            modulatorDriverAmp.SetMinPotSetting("YI D2", (byte)YIVD2PotMin);
            modulatorDriverAmp.SetMaxPotSetting("YI D2", (byte)YIVD2PotMax);
            modulatorDriverAmp.SetFactoryDefault("YI G2", (byte)YIVG2FactoryDefault);
            modulatorDriverAmp.SetMinPotSetting("YI G2", (byte)YIVG2PotMin);
            modulatorDriverAmp.SetMaxPotSetting("YI G2", (byte)YIVG2PotMax);

            // The quadrature channels are written in the same default, minimum, maximum order as
            // the in-phase channels above.
            modulatorDriverAmp.SetFactoryDefault("XQ G1", (byte)XQVG1FactoryDefault);
            modulatorDriverAmp.SetMinPotSetting("XQ G1", (byte)XQVG1PotMin);
            modulatorDriverAmp.SetMaxPotSetting("XQ G1", (byte)XQVG1PotMax);
            modulatorDriverAmp.SetFactoryDefault("YQ G1", (byte)YQVG1FactoryDefault);
            modulatorDriverAmp.SetMinPotSetting("YQ G1", (byte)YQVG1PotMin);
            modulatorDriverAmp.SetMaxPotSetting("YQ G1", (byte)YQVG1PotMax);
            
            modulatorDriverAmp.SetFactoryDefault("XQ D2", (byte)XQVD2FactoryDefault);
            modulatorDriverAmp.SetMinPotSetting("XQ D2", (byte)XQVD2PotMin);
            modulatorDriverAmp.SetMaxPotSetting("XQ D2", (byte)XQVD2PotMax);
            modulatorDriverAmp.SetFactoryDefault("XQ G2", (byte)XQVG2FactoryDefault);
            modulatorDriverAmp.SetMinPotSetting("XQ G2", (byte)XQVG2PotMin);
            modulatorDriverAmp.SetMaxPotSetting("XQ G2", (byte)XQVG2PotMax);

            modulatorDriverAmp.SetFactoryDefault("YQ D2", (byte)YQVD2FactoryDefault);
            modulatorDriverAmp.SetMinPotSetting("YQ D2", (byte)YQVD2PotMin);
            modulatorDriverAmp.SetMaxPotSetting("YQ D2", (byte)YQVD2PotMax);
            modulatorDriverAmp.SetFactoryDefault("YQ G2", (byte)YQVG2FactoryDefault);
            modulatorDriverAmp.SetMinPotSetting("YQ G2", (byte)YQVG2PotMin);
            modulatorDriverAmp.SetMaxPotSetting("YQ G2", (byte)YQVG2PotMax);

            // Voltage limits go out as float. A wider field type is rounded to float precision,
            // about seven significant digits.
            modulatorDriverAmp.SetMinVoltage("XI D1", (float)XIVD1Min); 
            modulatorDriverAmp.SetMaxVoltage("XI D1", (float)XIVD1Max);
            modulatorDriverAmp.SetMinVoltage("XI G1", (float)XIVG1Min);
            modulatorDriverAmp.SetMaxVoltage("XI G1", (float)XIVG1Max);
            modulatorDriverAmp.SetMinVoltage("YI D1", (float)YIVD1Min);
            modulatorDriverAmp.SetMaxVoltage("YI D1", (float)YIVD1Max);
            modulatorDriverAmp.SetMinVoltage("YI G1", (float)YIVG1Min);
            modulatorDriverAmp.SetMaxVoltage("YI G1", (float)YIVG1Max);

            modulatorDriverAmp.SetMinVoltage("XI D2", (float)XIVD2Min);
            modulatorDriverAmp.SetMaxVoltage("XI D2", (float)XIVD2Max);
            modulatorDriverAmp.SetMinVoltage("XI G2", (float)XIVG2Min);
            modulatorDriverAmp.SetMaxVoltage("XI G2", (float)XIVG2Max);
            modulatorDriverAmp.SetMinVoltage("YI D2", (float)YIVD2Min);
            modulatorDriverAmp.SetMaxVoltage("YI D2", (float)YIVD2Max);
            modulatorDriverAmp.SetMinVoltage("YI G2", (float)YIVG2Min);
            modulatorDriverAmp.SetMaxVoltage("YI G2", (float)YIVG2Max);

            modulatorDriverAmp.SetMinVoltage("XQ G1", (float)XQVG1Min);
            modulatorDriverAmp.SetMaxVoltage("XQ G1", (float)XQVG1Max);
            modulatorDriverAmp.SetMinVoltage("YQ G1", (float)YQVG1Min);
            modulatorDriverAmp.SetMaxVoltage("YQ G1", (float)YQVG1Max);

            modulatorDriverAmp.SetMinVoltage("XQ D2", (float)XQVD2Min);
            modulatorDriverAmp.SetMaxVoltage("XQ D2", (float)XQVD2Max);
            modulatorDriverAmp.SetMinVoltage("XQ G2", (float)XQVG2Min);
            modulatorDriverAmp.SetMaxVoltage("XQ G2", (float)XQVG2Max);
            modulatorDriverAmp.SetMinVoltage("YQ D2", (float)YQVD2Min);
            modulatorDriverAmp.SetMaxVoltage("YQ D2", (float)YQVD2Max);
            modulatorDriverAmp.SetMinVoltage("YQ G2", (float)YQVG2Min);
            modulatorDriverAmp.SetMaxVoltage("YQ G2", (float)YQVG2Max);

            // Scaled by 100 and rounded to whole hundredths, as the field shows two decimals: 1.25
            // gives 125 and 0.29 gives 29, where a plain cast would give 28.
            modulatorDriverAmp.DesiredRaltaVioPowerAdjustment = (int)Math.Round(this.diPowerAdjustment.Value * 100);

            // The wait loop below stops as soon as this flag is true, so it has to be cleared
            // first. If the flag were left true from an earlier read, the loop would end at once,
            // before any new limits came back.
            modulatorDriverAmp.DriverAmpDefaultsRead = false;      // new limits
            // The current cursor is kept so that the exact cursor shown before the wait is put
            // back, rather than a fixed default.
            System.Windows.Forms.Cursor previousCursor = this.Cursor;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The loop ends when DriverAmpDefaultsRead reads true again, or after 20 seconds
            // without an answer. Until then the window handles no messages while it sleeps in 20 ms
            // steps.
            for (int waited = 0; !modulatorDriverAmp.DriverAmpDefaultsRead && waited < 20000; waited += 20)
                System.Threading.Thread.Sleep(20);               // wait for new, correct limits in Driverdefaults
            // This runs after the wait ends, whether the flag came back true or the 20 000 ms
            // limit ran out, so the operator cannot tell a timeout from a confirmation.
            this.Cursor = previousCursor;
        }

        # endregion
        # endregion

        # region Protected methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when Dispose is called directly and false during finalization.
            // Managed components are released only in the first case, and only if the designer
            // created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This is called in both cases so that the base form can release its own window
            // resources.
            base.Dispose(disposing);
        }

        #endregion
    }
}
