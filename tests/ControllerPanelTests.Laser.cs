using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Laser_ReceiverAPI;
using Xunit;

namespace LaserReceiverControlPanel.Tests
{
    /// <summary>
    /// Job 7: the laser panels (ucLaser) of a controller panel, driven through their controls.
    /// </summary>
    public partial class ControllerPanelTests
    {
        // Job 7: emission, channel and power set in the laser panel reach the laser and come back;
        // a typed power keeps its fraction, and one typed as a single keystroke is taken too.
        [Fact]
        public void LaserPanelSetsEmissionChannelAndPowerAndShowsThemBack()
        {
            using (Host host = new Host(controllertype.HPS2012))
            {
                host.Connect();
                ucLaser panel = host.ReadyLaserPanel(1);
                LaserBase laser = panel.Laser;

                Field<Button>(panel, "btnLaserState").PerformClick();
                Field<NumericUpDown>(panel, "nudChannel").Value = 5;
                Field<NumericUpDown>(panel, "nudPower").Value = 12.5m;

                Control channelRange = Field<Control>(panel, "lblChannelRange");
                Control powerRange = Field<Control>(panel, "lblPowerRange");
                Assert.True(Ui.WaitUntil(() => laser.ActualEmitting && laser.ActualChannel == 5 && laser.ActualPower == 12.5
                    && channelRange.Text == "191.7000 THz" && powerRange.Text.StartsWith("12.5 dBm")), channelRange.Text + " / " + powerRange.Text);
                Assert.Equal(5, Field<IntegerInput>(panel, "iiChannel").Value);
                Assert.Equal("On", Field<Button>(panel, "btnLaserState").Text);

                // Typed as a user types: the text changes as an edit of the user's.
                DoubleInput power = Field<DoubleInput>(panel, "diPower");
                power.Focus();
                power.Text = "11.5";
                typeof(UpDownBase).GetProperty("UserEdit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(power, true);
                Field<NumericUpDown>(panel, "nudChannel").Focus();
                Assert.True(Ui.WaitUntil(() => laser.ActualPower == 11.5 && power.Text == "11.5"), power.Text);

                // One keystroke, then the box is left: the text box's own change is the only edit.
                power.Focus();
                power.Controls.OfType<TextBox>().Single().Text = "8";
                Field<NumericUpDown>(panel, "nudChannel").Focus();
                Assert.True(Ui.WaitUntil(() => laser.ActualPower == 8 && power.Text == "8.0"), power.Text);
            }
        }

        // Job 7: choosing a usage type sets the laser's, is written to its configuration row and
        // is passed on by the controller panel with itself as sender.
        [Fact]
        public void UsageTypeChoiceIsWrittenToTheConfigurationAndAnnounced()
        {
            using (Host host = new Host(controllertype.HPS2012))
            {
                host.Connect();
                ucLaser panel = host.ReadyLaserPanel(2);
                LaserUsageTypeChangedEventArgs announced = null;
                object sender = null;
                ((ucControllerLaser)host.Panel).LaserUsageTypeChangedEvent += (s, e) => { sender = s; announced = e; };

                ComboBoxEx usage = Field<ComboBoxEx>(panel, "cbUsageType");
                usage.Focus();
                usage.SelectedValue = (int)laserusagetype.Reference;
                Field<NumericUpDown>(panel, "nudPower").Focus();
                Application.DoEvents();

                Assert.Equal(laserusagetype.Reference, panel.Laser.LaserUsageType);
                Assert.Same(host.Panel, sender);
                Assert.Equal(2, announced.LaserNumber);
                Assert.Equal(laserusagetype.Reference, announced.LaserUsageType);
                Assert.Equal((int)laserusagetype.Reference, host.Config.Tables["ConfigurationUsageType"].Select("LaserNumber = 2").Single()["UsageTypeID"]);
                Assert.Equal((int)laserusagetype.Signal, host.Config.Tables["ConfigurationUsageType"].Select("LaserNumber = 1").Single()["UsageTypeID"]);
            }
        }

        // Job 7: a wavelength entry tunes to the nearest channel; the fine tune is the entered
        // value plus the slider's offset.
        [Fact]
        public void WavelengthEntryPicksNearestChannelAndFineTuneAddsSliderOffset()
        {
            using (Host host = new Host(controllertype.HPS2012))
            {
                host.Connect();
                ucLaser panel = host.ReadyLaserPanel(1);
                LaserBase laser = panel.Laser;

                DoubleInput wavelength = Field<DoubleInput>(panel, "diWavelength");
                wavelength.Focus();
                wavelength.Value = 299792.458 / 191.74;
                IntegerInput fineTune = Field<IntegerInput>(panel, "iiFineTune");
                fineTune.Focus();
                Assert.True(Ui.WaitUntil(() => laser.ActualChannel == 6), laser.ActualChannel.ToString());

                fineTune.Value = 1000;
                Field<NumericUpDown>(panel, "nudPower").Focus();
                Assert.True(Ui.WaitUntil(() => laser.ActualFineTuneFrequency == 1000));
                Field<Slider>(panel, "sldrFineTune").Value = -200;
                Control actual = Field<Control>(panel, "lblActualFinetune");
                Control frequency = Field<Control>(panel, "lblChannelRange");
                Assert.True(Ui.WaitUntil(() => laser.ActualFineTuneFrequency == 800 && actual.Text == "800" && frequency.Text == "191.7508 THz"),
                    actual.Text + " / " + frequency.Text);
            }
        }

        // Job 7: channel 1 and grid spacing are taken only while the laser is dark; the channel
        // range follows them.
        [Fact]
        public void ChannelOneAndGridSpacingAreEditableOnlyWhileDark()
        {
            using (Host host = new Host(controllertype.HPS2012))
            {
                host.Connect();
                ucLaser panel = host.ReadyLaserPanel(1);
                LaserBase laser = panel.Laser;
                DoubleInput channel1 = Field<DoubleInput>(panel, "diChannel1");
                DoubleInput grid = Field<DoubleInput>(panel, "diGridSpacing");
                Button emission = Field<Button>(panel, "btnLaserState");

                grid.Focus();
                grid.Value = 0.1;
                channel1.Focus();
                channel1.Value = 192.0;
                emission.Focus();
                Control channelLabel = Field<Control>(panel, "lblChannel");
                Assert.True(Ui.WaitUntil(() => laser.ActualGridSpacing == 0.1 && laser.ActualChannel1 == 192.0 && channelLabel.Text == "Channel (1..43)"),
                    channelLabel.Text);

                emission.PerformClick();
                Assert.True(Ui.WaitUntil(() => laser.ActualEmitting));
                Assert.False(channel1.Enabled);
                Assert.False(grid.Enabled);
                emission.PerformClick();
                Assert.True(Ui.WaitUntil(() => !laser.ActualEmitting && emission.Text == "Off"));
                Assert.True(channel1.Enabled);
                Assert.True(grid.Enabled);
            }
        }

        // Job 7: the lock box is cavity lock on an Emcore laser and low noise on a Pure one; it
        // can be used only while emitting.
        [Theory]
        [InlineData(1, "Cavity Lock")]
        [InlineData(2, "Low Noise")]
        public void LockBoxSetsCavityLockOrLowNoiseWhileEmitting(int laserNumber, string caption)
        {
            using (Host host = new Host(controllertype.HPS2012))
            {
                host.Connect();
                ucLaser panel = host.ReadyLaserPanel(laserNumber);
                LaserBase laser = panel.Laser;
                CheckBoxX lockBox = Field<CheckBoxX>(panel, "chkCavityLock");
                Assert.Equal(caption, lockBox.Text);
                Assert.False(lockBox.Enabled);

                Field<Button>(panel, "btnLaserState").PerformClick();
                Assert.True(lockBox.Enabled);
                Click(lockBox);
                Func<bool> locked = () => laser is LaserITLAPure ? ((LaserITLAPure)laser).ActualLowNoise : laser.ActualCavityLock;
                Assert.True(Ui.WaitUntil(() => laser.ActualEmitting && locked() && lockBox.Checked));
            }
        }

        // Job 7: the advanced settings of a Pure laser set the scan, and Start Scan runs a clean
        // sweep from the panel's channel until it is stopped.
        [Fact]
        public void AdvancedScanRunsACleanSweepWithTheEnteredSettings()
        {
            using (Host host = new Host(controllertype.HPS2012))
            {
                host.Connect();
                ucLaser panel = host.ReadyLaserPanel(2);
                LaserITLAPure laser = (LaserITLAPure)panel.Laser;
                Field<DevComponents.DotNetBar.ExpandablePanel>(panel, "epAdvanced").Expanded = true;
                Field<DoubleInput>(panel, "diScanRange").Value = 25;
                Assert.Equal(25, laser.DesiredScanRange);
                Field<DoubleInput>(panel, "diScanSpeed").Value = 5000;
                Field<NumericUpDown>(panel, "nudChannel").Value = 3;
                Button start = Field<Button>(panel, "btnStartSweep");

                start.PerformClick();
                Assert.True(Ui.WaitUntil(() => laser.DesiredCleanSweep && start.Text == "Stop Scan"), start.Text);
                Assert.True(laser.HoldLaserCommands);
                Assert.True(laser.DesiredLowNoise);
                Assert.Equal(25, laser.DesiredScanRange);
                Assert.Equal(5000, laser.DesiredScanSpeed);
                Assert.Equal(3, laser.DesiredChannel);

                start.PerformClick();
                Assert.True(Ui.WaitUntil(() => !laser.DesiredCleanSweep && start.Text == "Start Scan"), start.Text);
                Assert.False(laser.HoldLaserCommands);
            }
        }
    }
}
