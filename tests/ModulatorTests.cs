using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Laser_ReceiverAPI;
using Xunit;

namespace LaserReceiverControlPanel.Tests
{
    /// <summary>
    /// A 5110Y panel built as MainForm builds it: GetNewController with the shipped
    /// ControllerConfig.xml and the default auto mappings, in a shown form beside a status grid,
    /// its handle created before it connects.
    /// </summary>
    internal sealed class Rig5110Y : IDisposable
    {
        public readonly Form Form = new Form { Width = 1000, Height = 900 };
        public readonly DataGridView Status = new DataGridView { Dock = DockStyle.Bottom };
        public readonly ucController5110Y Panel;
        private readonly Timer messageBoxGuard = new Timer { Interval = 100 };
        private readonly TestNetwork network = TestNetwork.At("127.0.0.1");
        private readonly List<string> messageBoxes = new List<string>();

        public Rig5110Y(string name, bool advancedView, CalibrationParameters calibration = null)
        {
            ControllerConfig config = new ControllerConfig();
            config.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ControllerConfig.xml"));
            Status.Columns.Add("colDevice", "Device");
            Status.Columns.Add("colKind", "Kind");
            Status.Columns.Add("colMessage", "Message");
            Panel = (ucController5110Y)ucController.GetNewController(name, "00:0A:35:00:51:10", "127.0.0.1", controllertype.Pfi5110Y, config,
                AutoMappings.CreateDefaultAutoSettings(), Status, advancedView, calibration ?? new CalibrationParameters(), false);
            Form.Controls.Add(Panel);
            Form.Controls.Add(Status);
            IntPtr handle = Panel.Handle;
            Form.Show();
            // The jobs tested show no message box; one shown where a job is broken would block
            // the run, so it is closed and reported when the rig is disposed.
            messageBoxGuard.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messageBoxes.Add(string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                    box.Close();
                }
            };
            messageBoxGuard.Start();
        }

        public LaserController5110Y Controller { get { return Panel.Controller; } }
        public ucYYModulator Modulator { get { return Get<ucYYModulator>(Panel, "modulator"); } }
        public ucModulatorDriverAmp DriverAmp { get { return Get<ucModulatorDriverAmp>(Panel, "modulatorDriverAmp"); } }
        public YYBiasControl Bias { get { return Controller.ModulatorBiasControl; } }
        public ModulatorDriverAmp Amp { get { return Controller.ModulatorDriverAmp; } }

        /// <summary>
        /// Clicks the on/off button and waits until the modulator and driver amp have taken
        /// their first status.
        /// </summary>
        public void Connect()
        {
            Get<Button>(Panel, "btnControllerOnOff").PerformClick();
            Assert.True(Ui.WaitUntil(() => Modulator.Enabled && DriverAmp.Enabled), "the 5110Y panel did not come up");
        }

        public bool StatusRow(string messagePart)
        {
            return Status.Rows.Cast<DataGridViewRow>().Any(r => Controller.DeviceName.Equals(r.Cells[0].Value)
                && "Information".Equals(r.Cells[1].Value) && r.Cells[2].Value != null && r.Cells[2].Value.ToString().Contains(messagePart));
        }

        public void Dispose()
        {
            Panel.StopController();
            Form.Dispose();
            messageBoxGuard.Dispose();
            network.Dispose();
            Assert.Empty(messageBoxes);
        }

        /// <summary>
        /// A designer field (control, item or component) of owner or one of its base classes.
        /// </summary>
        public static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (info != null)
                    return (T)info.GetValue(owner);
            }
            throw new ArgumentException(field + " not found on " + owner.GetType().Name);
        }

        /// <summary>
        /// A user's click on a control that has no PerformClick (check boxes).
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Select(ComboBoxEx combo, string text)
        {
            combo.SelectedIndex = combo.FindStringExact(text);
        }

        /// <summary>
        /// Runs open, which shows a modal T, and drives the dialog from a timer tick once it is
        /// shown. drive must close the dialog; if it throws, the dialog is closed and the
        /// exception rethrown here.
        /// </summary>
        public static void DriveDialog<T>(Action open, Action<T> drive) where T : Form
        {
            Exception failure = null;
            bool driven = false;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    T dialog = Application.OpenForms.Cast<Form>().OfType<T>().FirstOrDefault(f => f.Visible);
                    if (dialog == null || driven)
                        return;
                    driven = true;
                    timer.Stop();
                    try
                    {
                        drive(dialog);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        dialog.Close();
                    }
                };
                timer.Start();
                open();
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.True(driven, typeof(T).Name + " was not shown");
        }

        /// <summary>
        /// Runs body and puts the file back as it was (or removes it) afterwards.
        /// </summary>
        public static void KeepingFile(string path, Action body)
        {
            // The program's paths use backslashes, which Path does not split on Linux.
            Directory.CreateDirectory(path.Substring(0, path.LastIndexOfAny(new[] { '\\', '/' })));
            byte[] previous = File.Exists(path) ? File.ReadAllBytes(path) : null;
            try
            {
                body();
            }
            finally
            {
                if (previous != null)
                    File.WriteAllBytes(path, previous);
                else
                    File.Delete(path);
            }
        }
    }

    /// <summary>
    /// Jobs 12 and 13: the 5110Y modulator panel (mode, per-arm control, automatic settings from
    /// the signal types, reset) and its calibration (automatic and manual).
    /// </summary>
    public class ModulatorTests
    {
        private const string Name = "ModulatorTest5110Y";
        private static readonly string[] Arms = { "XI", "XQ", "XP", "YI", "YQ", "YP" };
        private static readonly char[] Letters = { 'E', 'D', 'F', 'B', 'A', 'C' };
        private static readonly string CalibrationFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\BeltaraApplications\\LRCP\\CalibrationParameters.xml";
        private static readonly string InitialStateFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\BeltaraApplications\\OUI\\" + Name + "InitialState.xml";

        private static T Get<T>(ucYYModulator modulator, string field)
        {
            return Rig5110Y.Get<T>(modulator, field);
        }

        [Fact]
        public void ModeItemsSetTheModeAndResetEverySlopeToNegative()
        {
            using (Rig5110Y rig = new Rig5110Y(Name, false))
            {
                rig.Connect();
                ucYYModulator modulator = rig.Modulator;
                SwitchButton slopeXI = Get<SwitchButton>(modulator, "sbSlopeXI");
                var modes = new[] { ("biQAM", modulatormode.OTHER, "Mode (QAM)"), ("biDPQPSK", modulatormode.DP_QPSK, "Mode (2 Pol QPSK)"), ("biArbitrary", modulatormode.ARBITRARY, "Mode (Arbitrary)") };
                foreach (var (item, mode, text) in modes)
                {
                    slopeXI.Value = true;
                    Assert.True(Ui.WaitUntil(() => rig.Bias.ModulatorSettings['E'].ActualSlope == slope.positive), "XI slope not positive before " + item);

                    Get<ButtonItem>(modulator, item).PerformClick();

                    Assert.True(Ui.WaitUntil(() => Get<ButtonX>(modulator, "btnSignalMode").Text == text && Get<ButtonItem>(modulator, item).Checked
                        && rig.Bias.ModulatorSettings.Values.All(s => s.ActualSlope == slope.negative) && !slopeXI.Value), item);
                    Assert.Equal(mode, rig.Bias.ActualMode);
                }
            }
        }

        /// <summary>
        /// Each arm's switches and slider reach that arm's letter: slope and offset in offset
        /// mode, Reset returns the offsets to 0, and in voltage mode the slider sets the voltage
        /// in hundredths of a volt while the slope switch is disabled.
        /// </summary>
        [Fact]
        public void ArmSwitchesAndSlidersReachTheirArmAndResetClearsOffsets()
        {
            using (Rig5110Y rig = new Rig5110Y(Name, false))
            {
                rig.Connect();
                ucYYModulator modulator = rig.Modulator;
                Func<int, ModulatorSettings> arm = i => rig.Bias.ModulatorSettings[Letters[i]];
                Func<int, string> label = i => Get<LabelX>(modulator, "lblVoltage" + Arms[i]).Text;

                for (int i = 0; i < Arms.Length; i++)
                {
                    Get<SwitchButton>(modulator, "sbSlope" + Arms[i]).Value = false;
                    Get<Slider>(modulator, "sldVoltage" + Arms[i]).Value = 100 * (i + 1);
                }
                Assert.True(Ui.WaitUntil(() => Enumerable.Range(0, 6).All(i => arm(i).ActualSlope == slope.negative && arm(i).ActualOffset == 100 * (i + 1)
                    && label(i) == string.Format("{0} V\n({1})", 0, 100 * (i + 1)))), "offsets and slopes");

                // Reset sits on the automatic layout.
                CheckBoxX automatic = Get<CheckBoxX>(modulator, "chkAutomatic");
                Rig5110Y.Click(automatic);
                Get<ButtonX>(modulator, "btnReset").PerformClick();
                Assert.True(Ui.WaitUntil(() => Enumerable.Range(0, 6).All(i => arm(i).ActualOffset == 0 && label(i) == "0 V\n(0)")), "reset");
                Rig5110Y.Click(automatic);

                for (int i = 0; i < Arms.Length; i++)
                    Get<SwitchButton>(modulator, "sbControlMode" + Arms[i]).Value = true;
                Assert.True(Ui.WaitUntil(() => Enumerable.Range(0, 6).All(i => arm(i).ActualControlMode == controlmode.voltage
                    && Get<Slider>(modulator, "sldVoltage" + Arms[i]).Enabled)), "voltage mode");
                for (int i = 0; i < Arms.Length; i++)
                    Get<Slider>(modulator, "sldVoltage" + Arms[i]).Value = 50 * (i + 1);
                Assert.True(Ui.WaitUntil(() => Enumerable.Range(0, 6).All(i => arm(i).ActualVoltage == 0.5 * (i + 1)
                    && label(i) == string.Format("{0} V\n", 0.5 * (i + 1)))), "voltages");
                Assert.All(Arms, a => Assert.False(Get<SwitchButton>(modulator, "sbSlope" + a).Enabled));
            }
        }

        /// <summary>
        /// Automatic mode: XI binary above 500, YI binary below 500, XQ and YQ without signal
        /// give the code 10001 00100 10000 00100; its mapping (signal square, bench phase arms,
        /// XI's slope for above 500, with a reset) reaches the bias control, and the panel unlocks
        /// once the device reports every arm as set.
        /// </summary>
        [Fact]
        public void ApplyingSignalTypesSendsTheirCodeAndTheMappedSettings()
        {
            using (Rig5110Y rig = new Rig5110Y(Name, false))
            {
                rig.Connect();
                ucYYModulator modulator = rig.Modulator;
                CheckBoxX automatic = Get<CheckBoxX>(modulator, "chkAutomatic");
                CircularProgress progress = Get<CircularProgress>(modulator, "cpApplyProgress");
                ulong code = Convert.ToUInt64("10001" + "00100" + "10000" + "00100", 2);

                Rig5110Y.Click(automatic);
                Assert.True(Get<TableLayoutPanel>(modulator, "tlpAutomaticLayout").Visible);
                Assert.False(Get<TableLayoutPanel>(modulator, "tlpManualLayout").Visible);
                Rig5110Y.Select(Get<ComboBoxEx>(modulator, "cboXISignalType"), "Binary data signal");
                Rig5110Y.Click(Get<CheckBoxX>(modulator, "chkXIGT500"));
                Rig5110Y.Select(Get<ComboBoxEx>(modulator, "cboYISignalType"), "Binary data signal");
                Get<ButtonX>(modulator, "btnApplySignalSettings").PerformClick();

                Assert.Equal(code, rig.Amp.DesiredYYLabsAutoSettings);
                Assert.Equal(modulatormode.SignalSquare, rig.Bias.DesiredMode);
                Assert.False(automatic.Enabled);
                Assert.True(Ui.WaitUntil(() => !progress.IsRunning && automatic.Enabled && rig.Bias.ActualMode == modulatormode.SignalSquare
                    && rig.Amp.ActualYYLabsAutoSettings == code), "automatic settings not applied");
                Assert.True(rig.Amp.ActualYYAutoFlag);
                Assert.Equal(controlmode.bincustom, rig.Bias.ModulatorSettings['E'].ActualControlMode);
                Assert.Equal(slope.negative, rig.Bias.ModulatorSettings['E'].ActualSlope);
                Assert.Equal(controlmode.bench, rig.Bias.ModulatorSettings['F'].ActualControlMode);
                Assert.Equal(controlmode.bench, rig.Bias.ModulatorSettings['C'].ActualControlMode);
                Assert.True(Get<CheckBoxX>(modulator, "chkXIGT500").Checked);
                Assert.True(Get<CheckBoxX>(modulator, "chkYILT500").Checked);
            }
        }

        /// <summary>
        /// The code holds four 5-bit groups in the order XI, XQ, YI, YQ; a single binary arm
        /// above 500 with the others off maps to antifade.
        /// </summary>
        [Theory]
        [InlineData("XI", "10001001000010000100")]
        [InlineData("XQ", "00100100010010000100")]
        [InlineData("YI", "00100001001000100100")]
        [InlineData("YQ", "00100001000010010001")]
        public void EachArmsSignalTypeFillsItsOwnGroupOfTheCode(string arm, string code)
        {
            using (Rig5110Y rig = new Rig5110Y(Name, false))
            {
                rig.Connect();
                ucYYModulator modulator = rig.Modulator;
                Rig5110Y.Click(Get<CheckBoxX>(modulator, "chkAutomatic"));
                Rig5110Y.Select(Get<ComboBoxEx>(modulator, "cbo" + arm + "SignalType"), "Binary data signal");
                Rig5110Y.Click(Get<CheckBoxX>(modulator, "chk" + arm + "GT500"));
                Get<ButtonX>(modulator, "btnApplySignalSettings").PerformClick();

                Assert.Equal(Convert.ToUInt64(code, 2), rig.Amp.DesiredYYLabsAutoSettings);
                Assert.True(Ui.WaitUntil(() => rig.Bias.ActualMode == modulatormode.antifade && Get<CheckBoxX>(modulator, "chkAutomatic").Enabled), "mode");
            }
        }

        /// <summary>
        /// No signal and multi-level force an arm to below 500 and lock its >500 box; other types
        /// free it, and checking >500 makes the arm binary.
        /// </summary>
        [Theory]
        [InlineData("XI")]
        [InlineData("XQ")]
        [InlineData("YI")]
        [InlineData("YQ")]
        public void NoSignalAndMultiLevelForceBelow500AndAbove500MeansBinary(string arm)
        {
            using (Rig5110Y rig = new Rig5110Y(Name, false))
            {
                rig.Connect();
                ucYYModulator modulator = rig.Modulator;
                ComboBoxEx type = Get<ComboBoxEx>(modulator, "cbo" + arm + "SignalType");
                CheckBoxX below = Get<CheckBoxX>(modulator, "chk" + arm + "LT500");
                CheckBoxX above = Get<CheckBoxX>(modulator, "chk" + arm + "GT500");
                Rig5110Y.Click(Get<CheckBoxX>(modulator, "chkAutomatic"));

                Rig5110Y.Select(type, "Arbitrary");
                Rig5110Y.Click(above);
                Assert.Equal("Binary data signal", type.Text);
                Assert.True(above.Checked);
                Assert.False(below.Checked);

                Rig5110Y.Select(type, "Multi-level data signal");
                Assert.True(below.Checked);
                Assert.False(above.Checked);
                Assert.False(above.Enabled);

                Rig5110Y.Select(type, "Arbitrary");
                Assert.True(above.Enabled);
                Rig5110Y.Click(above);
                Rig5110Y.Select(type, "No signal");
                Assert.True(below.Checked);
                Assert.False(above.Checked);
                Assert.False(above.Enabled);
            }
        }

        /// <summary>
        /// Manual calibration: the dialog opens on CalibrationParameters.xml; on OK the edited
        /// values are written back to it and sent to the bias control. The P-arm bias editors
        /// hold the quadrature points.
        /// </summary>
        [Fact]
        public void ManualCalibrationEditsAreSavedAndSentOnOK()
        {
            Rig5110Y.KeepingFile(CalibrationFile, () =>
            {
                CalibrationParameters.WriteAsXml(CalibrationFile, new CalibrationParameters(1.1f, 1.2f, 1.3f, 1.4f, 1.5f, 1.6f, 3.1f, 3.2f, 3.3f, 3.4f, 3.5f, 3.6f));
                using (Rig5110Y rig = new Rig5110Y(Name, false))
                {
                    rig.Connect();
                    double shownXINull = 0;
                    Rig5110Y.DriveDialog<CalibrationManual>(() => Rig5110Y.Get<ButtonX>(rig.Modulator, "btnManualCalibration").PerformClick(), dialog =>
                    {
                        shownXINull = Rig5110Y.Get<DoubleInput>(dialog, "diXINull").Value;
                        Rig5110Y.Get<DoubleInput>(dialog, "diXINull").Value = 2.5;
                        Rig5110Y.Get<DoubleInput>(dialog, "diYPNull").Value = -0.75;
                        Rig5110Y.Get<DoubleInput>(dialog, "diXPVpi").Value = 4.25;
                        Rig5110Y.Get<ButtonX>(dialog, "btnOK").PerformClick();
                    });

                    Assert.Equal(1.5f, (float)shownXINull);
                    CalibrationParameters saved = CalibrationParameters.ReadXMLFile(CalibrationFile);
                    Assert.Equal(new[] { 1.1f, 1.2f, -0.75f, 1.4f, 2.5f, 1.6f, 3.1f, 3.2f, 3.3f, 3.4f, 3.5f, 4.25f }, Values(saved));
                    Assert.Equal(Values(saved), Values(rig.Bias.DesiredSetParameters));
                }
            });
        }

        /// <summary>
        /// Automatic calibration in the advanced view, from the call the Automatic calibration
        /// item makes once its warning is confirmed: the started and succeeded statuses reach the
        /// status grid, the panel is usable again and no error is flagged, and the device's
        /// parameters are saved as its initial state, which the manual dialog's "restore initial
        /// values" brings back and OK saves.
        /// </summary>
        [Fact]
        public void AutomaticCalibrationSavesTheInitialStateThatManualRestoreBringsBack()
        {
            CalibrationParameters device = new CalibrationParameters(0.5f, 0.6f, 0.7f, 0.8f, 0.9f, 1.0f, 4.5f, 4.6f, 4.7f, 4.8f, 4.9f, 5.0f);
            Rig5110Y.KeepingFile(InitialStateFile, () => Rig5110Y.KeepingFile(CalibrationFile, () =>
            {
                File.Delete(InitialStateFile);
                CalibrationParameters.WriteAsXml(CalibrationFile, new CalibrationParameters(1.1f, 1.2f, 1.3f, 1.4f, 1.5f, 1.6f, 3.1f, 3.2f, 3.3f, 3.4f, 3.5f, 3.6f));
                using (Rig5110Y rig = new Rig5110Y(Name, true, device))
                {
                    rig.Connect();
                    rig.Bias.Calibrate();

                    Assert.True(Ui.WaitUntil(() => rig.StatusRow("started") && rig.StatusRow("succeeded") && rig.Panel.Enabled), "calibration statuses");
                    Assert.Equal("", Get<ErrorProvider>(rig.Modulator, "errorProvider1").GetError(Get<ButtonX>(rig.Modulator, "btnCalibrate")));
                    Assert.False(Get<CircularProgress>(rig.Modulator, "cpCalibrate").Visible);
                    Assert.True(File.Exists(InitialStateFile));

                    Rig5110Y.DriveDialog<CalibrationManual>(() => Get<ButtonItem>(rig.Modulator, "biManual").PerformClick(), dialog =>
                    {
                        Rig5110Y.Get<ButtonX>(dialog, "btnRestoreInitialValues").PerformClick();
                        Rig5110Y.Get<ButtonX>(dialog, "btnOK").PerformClick();
                    });

                    Assert.Equal(Values(device), Values(CalibrationParameters.ReadXMLFile(CalibrationFile)));
                }
            }));
        }

        /// <summary>
        /// A calibration that fails (the controller is not running) is reported in the grid and
        /// flags the Calibrate button.
        /// </summary>
        [Fact]
        public void FailedCalibrationFlagsTheCalibrateButton()
        {
            using (Rig5110Y rig = new Rig5110Y(Name, true))
            {
                ucYYModulator modulator = rig.Modulator;
                rig.Bias.Calibrate();

                Assert.True(Ui.WaitUntil(() => rig.StatusRow("failed")), "failure status");
                Assert.StartsWith("Calibration Failed.", Get<ErrorProvider>(modulator, "errorProvider1").GetError(Get<ButtonX>(modulator, "btnCalibrate")));
            }
        }

        private static float[] Values(CalibrationParameters p)
        {
            return new[] { p.YQNull, p.YINull, p.YPQuad, p.XQNull, p.XINull, p.XPQuad, p.YQVpi, p.YIVpi, p.YPVpi, p.XQVpi, p.XIVpi, p.XPVpi };
        }
    }
}
