/*
 * Lets a user view, edit, store and send the calibration limits of a modulator driver amplifier
 * with 14 named pots. The constructor clears the device's DriverAmpDefaultsRead flag and waits up
 * to 20 seconds for it to become true again. It then copies each pot's voltage limits, pot limits
 * and factory default, plus the power adjustment, into the form's fields. Two buttons move the
 * fields to and from a nominal-values data set kept as an XML file, under a group named Default. A
 * third button sends the voltage limits and power adjustment to the device and clears the flag
 * again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Laser_ReceiverAPI;
using System.Threading;

namespace LaserReceiverControlPanel
{
    public partial class ModulatorDriverAmpCalibration : Form
    {
        #region VARIABLES
        /// <summary>
        /// The set starts empty each time the form is created and is filled from the file only by
        /// the restore button. A save before any restore therefore writes a file that holds just
        /// the Default group and its rows.
        /// </summary>
        protected NominalDriverAmpSettings nominalDriverAmpSettings = new NominalDriverAmpSettings();
        #endregion

        #region CONSTRUCTOR
        #region ModulatorDriverAmp
        /// <summary>
        /// The device's DriverAmpSettings must hold an entry for each of the 14 pot names used
        /// below. The wait runs on the thread that creates the form, so the form is not returned
        /// until the flag turns true or 20 seconds pass, which at a 20 ms step is at most 1000
        /// sleeps.
        /// </summary>
        public ModulatorDriverAmpCalibration(ModulatorDriverAmp modulatorDriverAmp)
        {
            // Creates the controls. This has to come before any property setter below, since each
            // setter writes into a control.
            InitializeComponent();

            // Kept for the save-to-digipots handler, which writes back through the same object.
            this.modulatorDriverAmp = modulatorDriverAmp;
            modulatorDriverAmp.DriverAmpDefaultsRead = false;

            // The loop ends when another thread sets DriverAmpDefaultsRead back to true, or after
            // 20 seconds without an answer, when the fields show the values last read. Clearing the
            // flag first means the fields below are read only after a new read of the device.
            for (int waited = 0; !modulatorDriverAmp.DriverAmpDefaultsRead && waited < 20000; waited += 20)
                Thread.Sleep(20);

            // Voltage limits come first, taken from ActualMinVoltage and ActualMaxVoltage of each
            // entry. These keys are the same strings the save, restore and save-to-digipots
            // handlers use, so a renamed pot has to be changed in all four places.
            XIVD1Min = modulatorDriverAmp.DriverAmpSettings["XI D1"].ActualMinVoltage;
            XIVD1Max = modulatorDriverAmp.DriverAmpSettings["XI D1"].ActualMaxVoltage;
            XIVG1Min = modulatorDriverAmp.DriverAmpSettings["XI G1"].ActualMinVoltage;
            XIVG1Max = modulatorDriverAmp.DriverAmpSettings["XI G1"].ActualMaxVoltage;
            YIVD1Min = modulatorDriverAmp.DriverAmpSettings["YI D1"].ActualMinVoltage;
            YIVD1Max = modulatorDriverAmp.DriverAmpSettings["YI D1"].ActualMaxVoltage;
            YIVG1Min = modulatorDriverAmp.DriverAmpSettings["YI G1"].ActualMinVoltage;
            YIVG1Max = modulatorDriverAmp.DriverAmpSettings["YI G1"].ActualMaxVoltage;
            XIVD2Min = modulatorDriverAmp.DriverAmpSettings["XI D2"].ActualMinVoltage;
            XIVD2Max = modulatorDriverAmp.DriverAmpSettings["XI D2"].ActualMaxVoltage;
            XIVG2Min = modulatorDriverAmp.DriverAmpSettings["XI G2"].ActualMinVoltage;
            XIVG2Max = modulatorDriverAmp.DriverAmpSettings["XI G2"].ActualMaxVoltage;
            YIVD2Min = modulatorDriverAmp.DriverAmpSettings["YI D2"].ActualMinVoltage;
            YIVD2Max = modulatorDriverAmp.DriverAmpSettings["YI D2"].ActualMaxVoltage;
            YIVG2Min = modulatorDriverAmp.DriverAmpSettings["YI G2"].ActualMinVoltage;
            YIVG2Max = modulatorDriverAmp.DriverAmpSettings["YI G2"].ActualMaxVoltage;
            XQVG1Min = modulatorDriverAmp.DriverAmpSettings["XQ G1"].ActualMinVoltage;
            XQVG1Max = modulatorDriverAmp.DriverAmpSettings["XQ G1"].ActualMaxVoltage;
            YQVG1Min = modulatorDriverAmp.DriverAmpSettings["YQ G1"].ActualMinVoltage;
            YQVG1Max = modulatorDriverAmp.DriverAmpSettings["YQ G1"].ActualMaxVoltage;
            XQVD2Min = modulatorDriverAmp.DriverAmpSettings["XQ D2"].ActualMinVoltage;
            XQVD2Max = modulatorDriverAmp.DriverAmpSettings["XQ D2"].ActualMaxVoltage;
            XQVG2Min = modulatorDriverAmp.DriverAmpSettings["XQ G2"].ActualMinVoltage;
            XQVG2Max = modulatorDriverAmp.DriverAmpSettings["XQ G2"].ActualMaxVoltage;
            YQVD2Min = modulatorDriverAmp.DriverAmpSettings["YQ D2"].ActualMinVoltage;
            YQVD2Max = modulatorDriverAmp.DriverAmpSettings["YQ D2"].ActualMaxVoltage;
            YQVG2Min = modulatorDriverAmp.DriverAmpSettings["YQ G2"].ActualMinVoltage;
            YQVG2Max = modulatorDriverAmp.DriverAmpSettings["YQ G2"].ActualMaxVoltage;
            // Factory defaults and pot limits follow, three per pot, taken from the same entries.
            XIVD1FactoryDefault = modulatorDriverAmp.DriverAmpSettings["XI D1"].ActualFactoryDefault;
            XIVD1PotMin = modulatorDriverAmp.DriverAmpSettings["XI D1"].ActualMinPotSetting;
            XIVD1PotMax = modulatorDriverAmp.DriverAmpSettings["XI D1"].ActualMaxPotSetting;
            XIVG1FactoryDefault = modulatorDriverAmp.DriverAmpSettings["XI G1"].ActualFactoryDefault;
            XIVG1PotMin = modulatorDriverAmp.DriverAmpSettings["XI G1"].ActualMinPotSetting;
            XIVG1PotMax = modulatorDriverAmp.DriverAmpSettings["XI G1"].ActualMaxPotSetting;
            YIVD1FactoryDefault = modulatorDriverAmp.DriverAmpSettings["YI D1"].ActualFactoryDefault;
            YIVD1PotMin = modulatorDriverAmp.DriverAmpSettings["YI D1"].ActualMinPotSetting;
            YIVD1PotMax = modulatorDriverAmp.DriverAmpSettings["YI D1"].ActualMaxPotSetting;
            YIVG1FactoryDefault = modulatorDriverAmp.DriverAmpSettings["YI G1"].ActualFactoryDefault;
            YIVG1PotMin = modulatorDriverAmp.DriverAmpSettings["YI G1"].ActualMinPotSetting;
            YIVG1PotMax = modulatorDriverAmp.DriverAmpSettings["YI G1"].ActualMaxPotSetting;
            XIVD2FactoryDefault = modulatorDriverAmp.DriverAmpSettings["XI D2"].ActualFactoryDefault;
            XIVD2PotMin = modulatorDriverAmp.DriverAmpSettings["XI D2"].ActualMinPotSetting;
            XIVD2PotMax = modulatorDriverAmp.DriverAmpSettings["XI D2"].ActualMaxPotSetting;
            XIVG2FactoryDefault = modulatorDriverAmp.DriverAmpSettings["XI G2"].ActualFactoryDefault;
            XIVG2PotMin = modulatorDriverAmp.DriverAmpSettings["XI G2"].ActualMinPotSetting;
            XIVG2PotMax = modulatorDriverAmp.DriverAmpSettings["XI G2"].ActualMaxPotSetting;
            YIVD2FactoryDefault = modulatorDriverAmp.DriverAmpSettings["YI D2"].ActualFactoryDefault;
            YIVD2PotMin = modulatorDriverAmp.DriverAmpSettings["YI D2"].ActualMinPotSetting;
            YIVD2PotMax = modulatorDriverAmp.DriverAmpSettings["YI D2"].ActualMaxPotSetting;
            YIVG2FactoryDefault = modulatorDriverAmp.DriverAmpSettings["YI G2"].ActualFactoryDefault;
            YIVG2PotMin = modulatorDriverAmp.DriverAmpSettings["YI G2"].ActualMinPotSetting;
            YIVG2PotMax = modulatorDriverAmp.DriverAmpSettings["YI G2"].ActualMaxPotSetting;
            XQVG1FactoryDefault = modulatorDriverAmp.DriverAmpSettings["XQ G1"].ActualFactoryDefault;
            XQVG1PotMin = modulatorDriverAmp.DriverAmpSettings["XQ G1"].ActualMinPotSetting;
            XQVG1PotMax = modulatorDriverAmp.DriverAmpSettings["XQ G1"].ActualMaxPotSetting;
            YQVG1FactoryDefault = modulatorDriverAmp.DriverAmpSettings["YQ G1"].ActualFactoryDefault;
            YQVG1PotMin = modulatorDriverAmp.DriverAmpSettings["YQ G1"].ActualMinPotSetting;
            YQVG1PotMax = modulatorDriverAmp.DriverAmpSettings["YQ G1"].ActualMaxPotSetting;
            XQVD2FactoryDefault = modulatorDriverAmp.DriverAmpSettings["XQ D2"].ActualFactoryDefault;
            XQVD2PotMin = modulatorDriverAmp.DriverAmpSettings["XQ D2"].ActualMinPotSetting;
            XQVD2PotMax = modulatorDriverAmp.DriverAmpSettings["XQ D2"].ActualMaxPotSetting;
            XQVG2FactoryDefault = modulatorDriverAmp.DriverAmpSettings["XQ G2"].ActualFactoryDefault;
            XQVG2PotMin = modulatorDriverAmp.DriverAmpSettings["XQ G2"].ActualMinPotSetting;
            XQVG2PotMax = modulatorDriverAmp.DriverAmpSettings["XQ G2"].ActualMaxPotSetting;
            YQVD2FactoryDefault = modulatorDriverAmp.DriverAmpSettings["YQ D2"].ActualFactoryDefault;
            YQVD2PotMin = modulatorDriverAmp.DriverAmpSettings["YQ D2"].ActualMinPotSetting;
            YQVD2PotMax = modulatorDriverAmp.DriverAmpSettings["YQ D2"].ActualMaxPotSetting;
            YQVG2FactoryDefault = modulatorDriverAmp.DriverAmpSettings["YQ G2"].ActualFactoryDefault;
            YQVG2PotMin = modulatorDriverAmp.DriverAmpSettings["YQ G2"].ActualMinPotSetting;
            YQVG2PotMax = modulatorDriverAmp.DriverAmpSettings["YQ G2"].ActualMaxPotSetting;
            // The device keeps this value in hundredths. Dividing by 100d keeps the fraction, so
            // 257 shows as 2.57, where integer division would give 2.
            PowerAdjustment = modulatorDriverAmp.ActualRaltaVioPowerAdjustment / 100d;
        }
        #endregion        
        #endregion

        #region EVENT HANDLERS
        #region btnOK_Click
        private void btnOK_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region diXIVD1Min_ValueChanged
        private void diXIVD1Min_ValueChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region btnSaveNominalValues_Click
        /// <summary>
        /// Replaces the Default group's rows in the in-memory set with the form's current fields,
        /// then writes the whole set to NominalDriverAmpSettings.xml. Nothing is read from the file
        /// here, so the file receives only what this form instance has created or restored.
        /// </summary>
        private void btnSaveNominalValues_Click(object sender, EventArgs e)
        {
            NominalDriverAmpSettings.NominalValueGroupRow defaultNominalGroup = null;

            // If there is no match, the group is created. If there is exactly one, it is used. Two
            // or more stop the handler with a message and leave both the set and the file
            // unchanged.
            if(((NominalDriverAmpSettings.NominalValueGroupRow[])nominalDriverAmpSettings.NominalValueGroup.Select("Name = 'Default'")).Count() == 0)
            {
                defaultNominalGroup = nominalDriverAmpSettings.NominalValueGroup.AddNominalValueGroupRow("Default");
            }
            else
            {
                // Select runs a second time to get the rows themselves; the first call only
                // counted them.
                NominalDriverAmpSettings.NominalValueGroupRow[] rows = (NominalDriverAmpSettings.NominalValueGroupRow[])nominalDriverAmpSettings.NominalValueGroup.Select("Name = 'Default'");

                if(rows.Count() == 1)
                    defaultNominalGroup = rows[0];
                else
                {
                    MessageBox.Show("No default nominal value group found.  NominalDriverAmpSettings.xml may be corrupt.");
                    return;
                }
            }

            // Gathers every row already linked to the group before any is removed, so the 14 rows
            // added below end up as the group's only current rows.
            NominalDriverAmpSettings.NominalValuesRow[] nominalRows = (NominalDriverAmpSettings.NominalValuesRow[])nominalDriverAmpSettings.NominalValues.Select(String.Format("NominalValueGroupID = '{0}'", defaultNominalGroup.ID));

            // The loop runs over the array returned by Select, not over the table, so rows can be
            // deleted during it. A row added since the last load is removed at once, while a row
            // read from the file is marked deleted and is left out when the set is written as
            // plain XML.
            foreach(NominalDriverAmpSettings.NominalValuesRow r in nominalRows)
            {
                r.Delete();
                r.EndEdit();
            }

            // Adds one row per pot, 14 in all, with arguments in the order group, name, min
            // voltage, max voltage, pot min, pot max, factory default. The int pot fields are
            // narrowed to byte here.
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "XI D1", XIVD1Min, XIVD1Max, (byte)XIVD1PotMin, (byte)XIVD1PotMax, (byte)XIVD1FactoryDefault);
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "XI G1", XIVG1Min, XIVG1Max, (byte)XIVG1PotMin, (byte)XIVG1PotMax, (byte)XIVG1FactoryDefault);
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "YI D1", YIVD1Min, YIVD1Max, (byte)YIVD1PotMin, (byte)YIVD1PotMax, (byte)YIVD1FactoryDefault);
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "YI G1", YIVG1Min, YIVG1Max, (byte)YIVG1PotMin, (byte)YIVG1PotMax, (byte)YIVG1FactoryDefault);
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "XI D2", XIVD2Min, XIVD2Max, (byte)XIVD2PotMin, (byte)XIVD2PotMax, (byte)XIVD2FactoryDefault);
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "XI G2", XIVG2Min, XIVG2Max, (byte)XIVG2PotMin, (byte)XIVG2PotMax, (byte)XIVG2FactoryDefault);
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "YI D2", YIVD2Min, YIVD2Max, (byte)YIVD2PotMin, (byte)YIVD2PotMax, (byte)YIVD2FactoryDefault);
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "YI G2", YIVG2Min, YIVG2Max, (byte)YIVG2PotMin, (byte)YIVG2PotMax, (byte)YIVG2FactoryDefault);
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "XQ G1", XQVG1Min, XQVG1Max, (byte)XQVG1PotMin, (byte)XQVG1PotMax, (byte)XQVG1FactoryDefault);
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "YQ G1", YQVG1Min, YQVG1Max, (byte)YQVG1PotMin, (byte)YQVG1PotMax, (byte)YQVG1FactoryDefault);
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "XQ D2", XQVD2Min, XQVD2Max, (byte)XQVD2PotMin, (byte)XQVD2PotMax, (byte)XQVD2FactoryDefault);
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "XQ G2", XQVG2Min, XQVG2Max, (byte)XQVG2PotMin, (byte)XQVG2PotMax, (byte)XQVG2FactoryDefault);
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "YQ D2", YQVD2Min, YQVD2Max, (byte)YQVD2PotMin, (byte)YQVD2PotMax, (byte)YQVD2FactoryDefault);
            nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(defaultNominalGroup, "YQ G2", YQVG2Min, YQVG2Max, (byte)YQVG2PotMin, (byte)YQVG2PotMax, (byte)YQVG2FactoryDefault);

            try
            {
                // The file goes under a fixed subfolder of the user's Personal folder. If that
                // folder is absent or the write fails, only the exception message is shown, and
                // the rows changed above stay changed in memory.
                nominalDriverAmpSettings.WriteXml(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\TekApplications\LRCP" + @"\NominalDriverAmpSettings.xml");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region btnRestoreNominalValues_Click
        /// <summary>
        /// Reloads the set from the same file and copies the Default group's 14 rows into the
        /// fields. Clear runs first so that rows already held are not merged with the file's rows.
        /// </summary>
        private void btnRestoreNominalValues_Click(object sender, EventArgs e)
        {
            try
            {
                nominalDriverAmpSettings.Clear();
                nominalDriverAmpSettings.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\TekApplications\LRCP" + @"\NominalDriverAmpSettings.xml");
            }
            catch (Exception ex)
            {
                // A failed read only shows the message and carries on. If nothing was loaded, the
                // group lookup below finds no row and stops with a second message, leaving the
                // fields as they were.
                MessageBox.Show(ex.Message);
            }

            NominalDriverAmpSettings.NominalValueGroupRow defaultNominalGroup = null;

            NominalDriverAmpSettings.NominalValueGroupRow[] rows = (NominalDriverAmpSettings.NominalValueGroupRow[])nominalDriverAmpSettings.NominalValueGroup.Select("Name = 'Default'");

            // Exactly one Default group is required; no field is changed until this check passes.
            if(rows.Count() == 1)
                defaultNominalGroup = rows[0];
            else
            {
                MessageBox.Show("No default nominal value group found.");
                return;
            }

            // Each pot is fetched through GetCurrentValues, so a pot with no row in the file still
            // yields a row to copy from. Its stored pot values are assigned to the int properties.
            NominalDriverAmpSettings.NominalValuesRow nominalRow = GetCurrentValues(defaultNominalGroup,"XI D1");
            XIVD1Min = nominalRow.MinVoltage;
            XIVD1Max = nominalRow.MaxVoltage;
            XIVD1PotMin = nominalRow.MinPotValue;
            XIVD1PotMax = nominalRow.MaxPotValue;
            XIVD1FactoryDefault = nominalRow.FactoryDefaultValue;

            nominalRow = GetCurrentValues(defaultNominalGroup, "XI G1");
            XIVG1Min = nominalRow.MinVoltage;
            XIVG1Max = nominalRow.MaxVoltage;
            XIVG1PotMin = nominalRow.MinPotValue;
            XIVG1PotMax = nominalRow.MaxPotValue;
            XIVG1FactoryDefault = nominalRow.FactoryDefaultValue;

            nominalRow = GetCurrentValues(defaultNominalGroup, "YI D1");
            YIVD1Min = nominalRow.MinVoltage;
            YIVD1Max = nominalRow.MaxVoltage;
            YIVD1PotMin = nominalRow.MinPotValue;
            YIVD1PotMax = nominalRow.MaxPotValue;
            YIVD1FactoryDefault = nominalRow.FactoryDefaultValue;

            nominalRow = GetCurrentValues(defaultNominalGroup, "YI G1");
            YIVG1Min = nominalRow.MinVoltage;
            YIVG1Max = nominalRow.MaxVoltage;
            YIVG1PotMin = nominalRow.MinPotValue;
            YIVG1PotMax = nominalRow.MaxPotValue;
            YIVG1FactoryDefault = nominalRow.FactoryDefaultValue;

            nominalRow = GetCurrentValues(defaultNominalGroup, "XI D2");
            XIVD2Min = nominalRow.MinVoltage;
            XIVD2Max = nominalRow.MaxVoltage;
            XIVD2PotMin = nominalRow.MinPotValue;
            XIVD2PotMax = nominalRow.MaxPotValue;
            XIVD2FactoryDefault = nominalRow.FactoryDefaultValue;

            nominalRow = GetCurrentValues(defaultNominalGroup, "XI G2");
            XIVG2Min = nominalRow.MinVoltage;
            XIVG2Max = nominalRow.MaxVoltage;
            XIVG2PotMin = nominalRow.MinPotValue;
            XIVG2PotMax = nominalRow.MaxPotValue;
            XIVG2FactoryDefault = nominalRow.FactoryDefaultValue;

            nominalRow = GetCurrentValues(defaultNominalGroup, "YI D2");
            YIVD2Min = nominalRow.MinVoltage;
            YIVD2Max = nominalRow.MaxVoltage;
            YIVD2PotMin = nominalRow.MinPotValue;
            YIVD2PotMax = nominalRow.MaxPotValue;
            YIVD2FactoryDefault = nominalRow.FactoryDefaultValue;

            nominalRow = GetCurrentValues(defaultNominalGroup, "YI G2");
            YIVG2Min = nominalRow.MinVoltage;
            YIVG2Max = nominalRow.MaxVoltage;
            YIVG2PotMin = nominalRow.MinPotValue;
            YIVG2PotMax = nominalRow.MaxPotValue;
            YIVG2FactoryDefault = nominalRow.FactoryDefaultValue;

            // The Q pots follow, again only G1, D2 and G2, read with the same five assignments
            // each.
            nominalRow = GetCurrentValues(defaultNominalGroup, "XQ G1");
            XQVG1Min = nominalRow.MinVoltage;
            XQVG1Max = nominalRow.MaxVoltage;
            XQVG1PotMin = nominalRow.MinPotValue;
            XQVG1PotMax = nominalRow.MaxPotValue;
            XQVG1FactoryDefault = nominalRow.FactoryDefaultValue;

            nominalRow = GetCurrentValues(defaultNominalGroup, "YQ G1");
            YQVG1Min = nominalRow.MinVoltage;
            YQVG1Max = nominalRow.MaxVoltage;
            YQVG1PotMin = nominalRow.MinPotValue;
            YQVG1PotMax = nominalRow.MaxPotValue;
            YQVG1FactoryDefault = nominalRow.FactoryDefaultValue;

            nominalRow = GetCurrentValues(defaultNominalGroup, "XQ D2");
            XQVD2Min = nominalRow.MinVoltage;
            XQVD2Max = nominalRow.MaxVoltage;
            XQVD2PotMin = nominalRow.MinPotValue;
            XQVD2PotMax = nominalRow.MaxPotValue;
            XQVD2FactoryDefault = nominalRow.FactoryDefaultValue;

            nominalRow = GetCurrentValues(defaultNominalGroup, "XQ G2");
            XQVG2Min = nominalRow.MinVoltage;
            XQVG2Max = nominalRow.MaxVoltage;
            XQVG2PotMin = nominalRow.MinPotValue;
            XQVG2PotMax = nominalRow.MaxPotValue;
            XQVG2FactoryDefault = nominalRow.FactoryDefaultValue;

            nominalRow = GetCurrentValues(defaultNominalGroup, "YQ D2");
            YQVD2Min = nominalRow.MinVoltage;
            YQVD2Max = nominalRow.MaxVoltage;
            YQVD2PotMin = nominalRow.MinPotValue;
            YQVD2PotMax = nominalRow.MaxPotValue;
            YQVD2FactoryDefault = nominalRow.FactoryDefaultValue;

            // YQ G2 is the last of the 14 pots. PowerAdjustment is not stored in these rows and
            // keeps its current value.
            nominalRow = GetCurrentValues(defaultNominalGroup, "YQ G2");
            YQVG2Min = nominalRow.MinVoltage;
            YQVG2Max = nominalRow.MaxVoltage;
            YQVG2PotMin = nominalRow.MinPotValue;
            YQVG2PotMax = nominalRow.MaxPotValue;
            YQVG2FactoryDefault = nominalRow.FactoryDefaultValue;
        }

        /// <summary>
        /// Returns the single row that matches both the group ID and the pot name. When there is
        /// not exactly one match, it adds a new row to the in-memory set with voltages 0.0, pot min
        /// 0, pot max 255 and factory default 128, and returns that row. For example, a file with
        /// no "YQ G2" row makes the restore show 0.0, 0.0, 0, 255 and 128 for that pot. The added
        /// row reaches the file only if the save handler runs later.
        /// </summary>
        private NominalDriverAmpSettings.NominalValuesRow GetCurrentValues(NominalDriverAmpSettings.NominalValueGroupRow groupRow, string potName)
        {
            NominalDriverAmpSettings.NominalValuesRow[] rows = (NominalDriverAmpSettings.NominalValuesRow[])nominalDriverAmpSettings.NominalValues.Select(String.Format("NominalValueGroupID = {0} AND PotName = '{1}'", groupRow.ID, potName));
            
            if(rows.Count() == 1)
                return rows[0];
            else
                return nominalDriverAmpSettings.NominalValues.AddNominalValuesRow(groupRow, potName, 0.0d, 0.0d, 0, 255, 128);
        }
        #endregion

        #region btnSaveValuesToDigipots_Click
        /// <summary>
        /// Sends each pot's min and max voltage to the device as float, then the power adjustment,
        /// and finally clears the defaults-read flag. Only these values are sent: the pot min, pot
        /// max and factory default fields are not written to the device here. Narrowing double to
        /// float keeps about seven significant digits.
        /// </summary>
        private void btnSaveValuesToDigipots_Click(object sender, EventArgs e)
        {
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

            // This converts back to hundredths, rounded, so 0.29 becomes 29 and 2.567 becomes 257.
            modulatorDriverAmp.DesiredRaltaVioPowerAdjustment = (int)Math.Round(diPowerAdjustment.Value * 100.0d);

            // Leaves the flag false, just as the constructor does before its wait; setting it true
            // again is left to other code.
            modulatorDriverAmp.DriverAmpDefaultsRead = false;
        }
        #endregion

        #region btnClose_Click
        /// <summary>
        /// Closes the form without saving. Values already sent to the device or written to the file
        /// stay as they are.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region tabControlPanel1_Click
        private void tabControlPanel1_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #endregion
    }
}
