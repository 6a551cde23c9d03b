/*
 * Checks the default modulator settings table that AutoMappings.CreateDefaultAutoSettings builds.
 * One test writes the table to the shared XML file and reads it back. The other tests look up
 * single keys, built by Key from the four digit groups, and check the mode, control modes, slopes
 * and reset flag stored there.
 */
using System;
using System.IO;
using System.Linq;
using Laser_ReceiverAPI;
using optametra_utilities;
using Xunit;

namespace LaserReceiverControlPanel.Tests
{
    /// <summary>
    /// The automatic modulator settings table: the default table survives the file, and its rules
    /// give the expected key, mode, control modes and slopes for given signal sizes. A key is four
    /// 5-digit groups XI, XQ, YI, YQ: 4 signal type digits ("1000" binary, "0100" multi-level,
    /// "0010" no signal) and a last digit that is 1 above 500.
    /// </summary>
    public class AutoMappingsTests
    {
        /// <summary>
        /// The file AutoMappings writes and reads; the folder has to exist.
        /// </summary>
        private static readonly string MappingsFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\TekApplications\OUI\AutoMappingsForModulator.xml";

        [Fact]
        public void DefaultTableIsWrittenAndReadBackUnchanged()
        {
            SerializableDictionary<ulong, AutoMappings> table = AutoMappings.CreateDefaultAutoSettings();
            Directory.CreateDirectory(Path.GetDirectoryName(MappingsFile));
            // WriteAsXml writes to the same machine-wide path, so any existing file is kept in
            // memory and put back in finally; without this the test would leave its own table in
            // place of what was there.
            byte[] previous = File.Exists(MappingsFile) ? File.ReadAllBytes(MappingsFile) : null;
            try
            {
                Assert.True(AutoMappings.WriteAsXml(table));
                SerializableDictionary<ulong, AutoMappings> read = AutoMappings.ReadXMLFile();

                Assert.NotNull(read);
                Assert.NotEmpty(table);
                // Both key lists are sorted, so the comparison does not depend on the order the
                // read dictionary enumerates them in.
                Assert.Equal(table.Keys.OrderBy(k => k), read.Keys.OrderBy(k => k));
                foreach (ulong key in table.Keys)
                {
                    Assert.Equal(table[key].Mode, read[key].Mode);
                    Assert.Equal(table[key].ResetNeeded, read[key].ResetNeeded);
                    // Describe reduces each entry's per-tributary settings to one string, so
                    // read-back settings are compared by value, not as objects.
                    Assert.Equal(Describe(table[key]), Describe(read[key]));
                }
            }
            finally
            {
                if (previous != null)
                {
                    File.WriteAllBytes(MappingsFile, previous);
                }
                else
                {
                    File.Delete(MappingsFile);
                }
            }
        }

        [Fact]
        public void BinaryTableIsAntifadeOnlyWhenAllFourChannelsAreAbove500()
        {
            SerializableDictionary<ulong, AutoMappings> table = AutoMappings.CreateDefaultAutoSettings();

            // The 20 digits are parsed as binary and each group is 17, so this key is 17 × (32768
            // + 1024 + 32 + 1) = 575025.
            Assert.Equal(modulatormode.antifade, table[Key("10001", "10001", "10001", "10001")].Mode);
            Assert.Equal(modulatormode.SignalSquare, table[Key("10000", "10000", "10000", "10000")].Mode);
            // One channel differing from the other three, YQ above or below 500 alone.
            Assert.Equal(modulatormode.SignalSquare, table[Key("10000", "10000", "10000", "10001")].Mode);
            Assert.Equal(modulatormode.SignalSquare, table[Key("10001", "10001", "10001", "10000")].Mode);
            // XI alone is below 500 here while the other three are above, which still gives
            // SignalSquare.
            Assert.Equal(modulatormode.SignalSquare, table[Key("10000", "10001", "10001", "10001")].Mode);
        }

        [Fact]
        public void BinaryTableSlopeIsNegativeAbove500AndPhaseArmsAreBinCustom()
        {
            // XI and YQ are above 500 and XQ and YI below, so each slope shows that the rule
            // follows that channel's own last digit.
            AutoMappings mapping = AutoMappings.CreateDefaultAutoSettings()[Key("10001", "10000", "10000", "10001")];

            Assert.Equal(slope.negative, mapping.TributarySettings[tributary.xi].Slope);
            Assert.Equal(slope.positive, mapping.TributarySettings[tributary.xq].Slope);
            Assert.Equal(slope.positive, mapping.TributarySettings[tributary.yi].Slope);
            Assert.Equal(slope.negative, mapping.TributarySettings[tributary.yq].Slope);
            Assert.All(mapping.TributarySettings.Values, setting => Assert.Equal(controlmode.bincustom, setting.ControlMode));
            Assert.False(mapping.ResetNeeded);
        }

        [Fact]
        public void SingleBinaryChannelWithOthersOffUsesBenchPhaseArms()
        {
            SerializableDictionary<ulong, AutoMappings> table = AutoMappings.CreateDefaultAutoSettings();
            // XI is the only binary channel and the rest carry no signal; the two keys differ only
            // in XI's last digit.
            AutoMappings above = table[Key("10001", "00100", "00100", "00100")];
            AutoMappings below = table[Key("10000", "00100", "00100", "00100")];

            Assert.Equal(modulatormode.antifade, above.Mode);
            Assert.Equal(modulatormode.SignalSquare, below.Mode);
            Assert.Equal(slope.negative, above.TributarySettings[tributary.xi].Slope);
            // With a single binary channel the phase arms xp and yp use bench, and ResetNeeded is
            // set, unlike the all-binary key above.
            Assert.Equal(controlmode.bench, above.TributarySettings[tributary.xp].ControlMode);
            Assert.Equal(controlmode.bench, above.TributarySettings[tributary.yp].ControlMode);
            Assert.True(above.ResetNeeded);

            // YQ alone is found too, and as "No signal" is never above 500 no key has the group
            // 00101.
            Assert.Equal(modulatormode.antifade, table[Key("00100", "00100", "00100", "10001")].Mode);
            // Group 0 is YQ and group 3 is XI: shifting by 5 × group and masking with 31 takes out
            // one 5-bit group, and 5 is 00101.
            Assert.DoesNotContain(table.Keys, key => Enumerable.Range(0, 4).Any(group => (key >> (5 * group) & 31) == 5));
        }

        [Fact]
        public void MultiLevelTableIsAlwaysSignalSquare()
        {
            SerializableDictionary<ulong, AutoMappings> table = AutoMappings.CreateDefaultAutoSettings();

            Assert.Equal(modulatormode.SignalSquare, table[Key("01001", "01001", "01001", "01001")].Mode);
            Assert.Equal(modulatormode.SignalSquare, table[Key("01000", "01000", "01000", "01000")].Mode);
            Assert.Equal(modulatormode.SignalSquare, table[Key("01001", "00100", "00100", "00100")].Mode);
        }

        /// <summary>
        /// XI comes first in the joined digits, so it lands in the top five bits and YQ in the
        /// lowest; a digit other than 0 or 1 makes Convert.ToUInt64 throw.
        /// </summary>
        private static ulong Key(string xi, string xq, string yi, string yq)
        {
            return Convert.ToUInt64(xi + xq + yi + yq, 2);
        }

        /// <summary>
        /// Ordering by tributary makes the text independent of dictionary order; each part is the
        /// tributary's name with its control mode and slope as numbers.
        /// </summary>
        private static string Describe(AutoMappings mapping)
        {
            return string.Join(";", mapping.TributarySettings.OrderBy(entry => entry.Key)
                .Select(entry => string.Format("{0}:{1}:{2}", entry.Key, (int)entry.Value.ControlMode, (int)entry.Value.Slope)));
        }
    }
}
