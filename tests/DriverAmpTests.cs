using System;
using System.Linq;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Laser_ReceiverAPI;
using Xunit;

namespace LaserReceiverControlPanel.Tests
{
    /// <summary>
    /// Jobs 14 and 15: the 5110Y driver amp panel (pin sliders, power-on and factory defaults,
    /// power on / off) and its calibration dialog (digipot limits, power adjustment, nominal
    /// values file).
    /// </summary>
    public class DriverAmpTests
    {
        private const string Name = "DriverAmpTest5110Y";
        private static readonly string[] Pins =
        {
            "XI D1", "XI G1", "XQ G1", "YI D1", "YI G1", "YQ G1", "XI D2",
            "XI G2", "XQ G2", "XQ D2", "YI D2", "YI G2", "YQ G2", "YQ D2"
        };
        private static readonly string NominalFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\TekApplications\LRCP\NominalDriverAmpSettings.xml";

        /// <summary>
        /// The slider of a pin: "XI D1" is sldXIVD1.
        /// </summary>
        private static Slider Slider(Rig5110Y rig, string pin)
        {
            return Rig5110Y.Get<Slider>(rig.DriverAmp, "sld" + pin.Replace(" ", "V"));
        }

        private static T Get<T>(object owner, string field)
        {
            return Rig5110Y.Get<T>(owner, field);
        }

        /// <summary>
        /// Each pin's slider sets that pin's step; "save as power-on defaults" stores the sliders'
        /// steps, "restore to factory defaults" sets every pin to its factory step, and switching
        /// the amp off and on loads the power-on defaults.
        /// </summary>
        [Fact]
        public void PinSlidersDefaultsAndPowerSwitchReachTheAmp()
        {
            using (Rig5110Y rig = new Rig5110Y(Name, true))
            {
                rig.Connect();
                Func<string, DriverAmpSettings> pin = p => rig.Amp.DriverAmpSettings[p];
                for (int i = 0; i < Pins.Length; i++)
                    Slider(rig, Pins[i]).Value = 20 + 15 * i;
                Assert.True(Ui.WaitUntil(() => Enumerable.Range(0, Pins.Length).All(i => pin(Pins[i]).ActualStep == 20 + 15 * i)), "pin steps");

                // The panel reloads its sliders from the amp after a change, so the defaults
                // saved are what the sliders show at the click.
                int[] shown = Pins.Select(p => Slider(rig, p).Value).ToArray();
                Get<ButtonItem>(rig.DriverAmp, "biSaveAsPowerOnDefaults").PerformClick();
                Assert.True(Ui.WaitUntil(() => Enumerable.Range(0, Pins.Length).All(i => pin(Pins[i]).ActualPowerOnDefault == shown[i])), "power-on defaults");

                Get<ButtonItem>(rig.DriverAmp, "biRestoreToFactoryDefaults").PerformClick();
                Assert.True(Ui.WaitUntil(() => Pins.All(p => pin(p).ActualStep == pin(p).ActualFactoryDefault)), "factory defaults");

                Get<ButtonX>(rig.DriverAmp, "btnPowerOffXY").PerformClick();
                Get<ButtonX>(rig.DriverAmp, "btnSendPowerOnXY").PerformClick();
                Assert.True(Ui.WaitUntil(() => Enumerable.Range(0, Pins.Length).All(i => pin(Pins[i]).ActualStep == shown[i])), "power on");
            }
        }

        /// <summary>
        /// Only the advanced view shows the stage-1 drain sliders, the power buttons and the
        /// calibration item, and its sliders show volts and steps; the basic view shows the
        /// step as a percentage of the pot range.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AdvancedViewAddsStage1PowerButtonsCalibrationAndVolts(bool advanced)
        {
            using (Rig5110Y rig = new Rig5110Y(Name, advanced))
            {
                rig.Connect();
                ucModulatorDriverAmp amp = rig.DriverAmp;

                Assert.Equal(advanced, Slider(rig, "XI D1").Visible);
                Assert.Equal(advanced, Slider(rig, "YI D1").Visible);
                Assert.Equal(advanced, Get<ButtonX>(amp, "btnPowerOffXY").Visible);
                Assert.Equal(advanced, Get<ButtonX>(amp, "btnSendPowerOnXY").Visible);
                Assert.Equal(advanced, Get<ButtonItem>(amp, "biCalibrateVoltages").Available);
                Assert.Equal(advanced ? string.Format("G1={0:0.000}({1})", 0.0, 128) : "50%", Slider(rig, "XI G1").Text);
            }
        }

        /// <summary>
        /// The calibration dialog opens on the amp's values; "write values to digipots" sends the
        /// pot limits, factory default, voltage range and power adjustment, and after the dialog
        /// closes the pin's slider takes the new range and shows volts from the new voltage range.
        /// </summary>
        [Fact]
        public void DigipotLimitsAndPowerAdjustmentAreWrittenToTheAmpAndItsSlider()
        {
            using (Rig5110Y rig = new Rig5110Y(Name, true))
            {
                rig.Connect();
                int shownDefault = 0;
                Rig5110Y.DriveDialog<ModulatorDriverAmpCalibration>(() => Get<ButtonItem>(rig.DriverAmp, "biCalibrateVoltages").PerformClick(), dialog =>
                {
                    shownDefault = Get<IntegerInput>(dialog, "iiXIVG1Default").Value;
                    Get<IntegerInput>(dialog, "iiXIVG1Min").Value = 10;
                    Get<IntegerInput>(dialog, "iiXIVG1Max").Value = 240;
                    Get<IntegerInput>(dialog, "iiXIVG1Default").Value = 100;
                    Get<DoubleInput>(dialog, "diXIVG1Min").Value = 0.5;
                    Get<DoubleInput>(dialog, "diXIVG1Max").Value = 2.5;
                    Get<DoubleInput>(dialog, "diPowerAdjustment").Value = 1.25;
                    Get<ButtonX>(dialog, "btnSaveDigipotLimits").PerformClick();
                    Get<ButtonX>(dialog, "btnClose").PerformClick();
                });

                DriverAmpSettings xiG1 = rig.Amp.DriverAmpSettings["XI G1"];
                Assert.Equal(128, shownDefault);
                Assert.Equal(new object[] { (byte)10, (byte)240, (byte)100, 0.5f, 2.5f, 125 },
                    new object[] { xiG1.ActualMinPotSetting, xiG1.ActualMaxPotSetting, xiG1.ActualFactoryDefault, xiG1.ActualMinVoltage, xiG1.ActualMaxVoltage, rig.Amp.ActualRaltaVioPowerAdjustment });
                Slider slider = Slider(rig, "XI G1");
                Assert.Equal(10, slider.Minimum);
                Assert.Equal(240, slider.Maximum);
                Assert.Equal(string.Format("G1={0:0.000}({1})", 128 / 255.0 * 2.0 + 0.5, 128), slider.Text);
            }
        }

        /// <summary>
        /// The power adjustment is entered in dB with two decimals and kept by the amp in
        /// hundredths; the dialog shows the amp's value again when it next opens.
        /// </summary>
        [Theory]
        [InlineData(0.29, 29)]
        [InlineData(-0.57, -57)]
        public void PowerAdjustmentReachesTheAmpInHundredths(double dB, int hundredths)
        {
            using (Rig5110Y rig = new Rig5110Y(Name, true))
            {
                rig.Connect();
                Action open = () => Get<ButtonItem>(rig.DriverAmp, "biCalibrateVoltages").PerformClick();
                Rig5110Y.DriveDialog<ModulatorDriverAmpCalibration>(open, dialog =>
                {
                    Get<DoubleInput>(dialog, "diPowerAdjustment").Value = dB;
                    Get<ButtonX>(dialog, "btnSaveDigipotLimits").PerformClick();
                    Get<ButtonX>(dialog, "btnClose").PerformClick();
                });
                double shown = double.NaN;
                Rig5110Y.DriveDialog<ModulatorDriverAmpCalibration>(open, dialog =>
                {
                    shown = Get<DoubleInput>(dialog, "diPowerAdjustment").Value;
                    Get<ButtonX>(dialog, "btnClose").PerformClick();
                });

                Assert.Equal(hundredths, rig.Amp.ActualRaltaVioPowerAdjustment);
                Assert.Equal(dB, shown);
            }
        }

        /// <summary>
        /// "Save nominal values" writes NominalDriverAmpSettings.xml; a second save replaces the
        /// first, and "load nominal values" puts the last saved values back into the fields.
        /// </summary>
        [Fact]
        public void NominalValuesRestoreTheLastSavedSet()
        {
            Rig5110Y.KeepingFile(NominalFile, () =>
            {
                using (Rig5110Y rig = new Rig5110Y(Name, true))
                {
                    rig.Connect();
                    object[] restored = null;
                    Rig5110Y.DriveDialog<ModulatorDriverAmpCalibration>(() => Get<ButtonItem>(rig.DriverAmp, "biCalibrateVoltages").PerformClick(), dialog =>
                    {
                        Action<double, double, int, int> enter = (min, max, potMax, factory) =>
                        {
                            Get<DoubleInput>(dialog, "diXIVD2Min").Value = min;
                            Get<DoubleInput>(dialog, "diXIVD2Max").Value = max;
                            Get<IntegerInput>(dialog, "iiYQVG2Max").Value = potMax;
                            Get<IntegerInput>(dialog, "iiYQVG2Default").Value = factory;
                        };
                        enter(1.5, 3.0, 200, 90);
                        Get<ButtonX>(dialog, "btnSaveNominalValues").PerformClick();
                        enter(1.75, 3.25, 210, 95);
                        Get<ButtonX>(dialog, "btnSaveNominalValues").PerformClick();
                        enter(0.25, 0.5, 50, 10);
                        Get<ButtonX>(dialog, "btnRestoreNominalValues").PerformClick();
                        restored = new object[] { Get<DoubleInput>(dialog, "diXIVD2Min").Value, Get<DoubleInput>(dialog, "diXIVD2Max").Value,
                            Get<IntegerInput>(dialog, "iiYQVG2Max").Value, Get<IntegerInput>(dialog, "iiYQVG2Default").Value, Get<IntegerInput>(dialog, "iiXIVG1Max").Value };
                        Get<ButtonX>(dialog, "btnClose").PerformClick();
                    });

                    Assert.Equal(new object[] { 1.75, 3.25, 210, 95, 255 }, restored);
                }
            });
        }
    }
}
