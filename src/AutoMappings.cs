/*
 * Builds, stores and checks a table of per-channel modulator settings keyed by 20-bit numbers.
 * CreateAutoSettingsForSlope walks all 16 gt500/lt500 combinations of the xi, xq, yi and yq sizes
 * and adds one AutoMappings per key. Each entry holds a mode, a control mode and slope for six
 * tributaries, and a ResetNeeded flag that its constructor derives. WriteAsXml and ReadXMLFile
 * move the whole table to and from one fixed XML file under the common application data folder,
 * and report failure by returning false or null instead of throwing.
 * DoSettingsMatchModulatorSettings compares one entry with a YYBiasControl's live values, using
 * GetTributary to translate that object's letter keys.
 */
namespace LaserReceiverControlPanel
{
    using Laser_ReceiverAPI;
    using optametra_utilities;
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// One table entry. The three public read-write properties are what XmlSerializer writes and
    /// reads, and the parameterless constructor below is what it uses to create instances while
    /// reading.
    /// </summary>
    [XmlRoot("AutoMappings")]
    public class AutoMappings
    {
        /// <summary>
        /// Entries built in this file always hold all six tributaries xi, xq, yi, yq, xp and yp.
        /// DoSettingsMatchModulatorSettings indexes this dictionary by the tributary mapped from
        /// each letter key.
        /// </summary>
        [XmlElement("TributarySettings")]
        public SerializableDictionary<tributary, TributarySetting> TributarySettings { get; set; }
        /// <summary>
        /// Set by the value constructor and not recomputed when TributarySettings is changed later.
        /// It is true when at least one tributary uses bench control mode.
        /// </summary>
        [XmlElement("ResetNeeded")]
        public bool ResetNeeded { get; set; }
        /// <summary>
        /// Compared against YYBiasControl.ActualMode before any tributary is checked in
        /// DoSettingsMatchModulatorSettings.
        /// </summary>
        [XmlElement("Mode")]
        public modulatormode Mode { get; set; }

        /// <summary>
        /// Stores the given dictionary reference itself, not a copy, and then scans its values; the
        /// first bench setting sets ResetNeeded and returns early. An empty dictionary leaves
        /// ResetNeeded false, and a null one fails at the Values access.
        /// </summary>
        public AutoMappings(modulatormode mode, SerializableDictionary<tributary, TributarySetting> tributarysettings)
        {
            this.TributarySettings = tributarysettings;
            this.Mode = mode;

            foreach (TributarySetting setting in this.TributarySettings.Values)
            {
                // Only controlmode.bench sets the flag; bincustom and any other control mode leave
                // it unset.
                if (setting.ControlMode == controlmode.bench)
                {
                    this.ResetNeeded = true;
                    return;
                }
            }
            this.ResetNeeded = false;
        }

        /// <summary>
        /// These defaults are in place until XmlSerializer fills in the serialized properties: an
        /// empty dictionary, antifade mode and no reset.
        /// </summary>
        public AutoMappings()
        {
            this.TributarySettings = new SerializableDictionary<tributary, TributarySetting>();
            this.Mode = modulatormode.antifade;
            this.ResetNeeded = false;
        }

        /// <summary>
        /// Returns the same result as CreateAutoSettingsForSlope, a fresh 96-entry table built on
        /// each call.
        /// </summary>
        public static SerializableDictionary<ulong, AutoMappings> CreateDefaultAutoSettings()
        {
            return CreateAutoSettingsForSlope();
        }

        /// <summary>
        /// Serializes the whole table to AutoMappingsForModulator.xml under the common application
        /// data folder, replacing any existing file. Any exception, such as a missing
        /// TekApplications\OUI folder or a serialization error, is swallowed and reported only as
        /// false.
        /// </summary>
        public static bool WriteAsXml(SerializableDictionary<ulong, AutoMappings> autoMappings)
        {
            try
            {
                XmlSerializer writer = new XmlSerializer(typeof(SerializableDictionary<ulong, AutoMappings>));
                // The path is built by string concatenation with a backslash separator. The folder
                // is not created here, so it must already exist.
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\TekApplications\OUI\AutoMappingsForModulator.xml"))
                {
                    writer.Serialize(file, autoMappings);
                }
                // Reached only after Serialize completes and the using block has flushed and
                // closed the file.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the table from the same file that WriteAsXml writes. Returns null on any failure,
        /// including a missing file or XML that does not match the dictionary shape, so callers
        /// must check for null before use.
        /// </summary>
        public static SerializableDictionary<ulong, AutoMappings> ReadXMLFile()
        {
            try
            {
                XmlSerializer reader = new XmlSerializer(typeof(SerializableDictionary<ulong, AutoMappings>));
                // The XmlReader settings reject any document that contains a DTD and resolve no
                // external resources. A DTD makes Deserialize throw, which ends in the null
                // return.
                using (StreamReader file = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\TekApplications\OUI\AutoMappingsForModulator.xml"))
                using (XmlReader xmlReader = XmlReader.Create(file, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    // If the content does not match the serializer type, Deserialize throws, and
                    // the catch turns that into a null result.
                    return (SerializableDictionary<ulong, AutoMappings>)reader.Deserialize(xmlReader);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Holds one gt500/lt500 combination of the four channel sizes xi, xq, yi and yq, and
        /// derives each channel's slope from its size.
        /// </summary>
        private class signalsizebits
        {
            /// <summary>
            /// Assigned once in the constructor, then read by the slope properties and by the
            /// key-building loop.
            /// </summary>
            public signalsize xi;
            public signalsize xq;
            public signalsize yi;
            public signalsize yq;

            public signalsizebits(signalsize xi, signalsize xq, signalsize yi, signalsize yq)
            {
                this.xi = xi;
                this.xq = xq;
                this.yi = yi;
                this.yq = yq;
            }
            
            public slope xislope
            {
                get
                {
                    // Only gt500 gives slope ls; every other size gives gs, including any size
                    // other than lt500.
                    return xi != signalsize.gt500 ? slope.gs : slope.ls;
                }
            }
            public slope xqslope
            {
                get
                {
                    return xq != signalsize.gt500 ? slope.gs : slope.ls;
                }
            }
            public slope yislope
            {
                get
                {
                    return yi != signalsize.gt500 ? slope.gs : slope.ls;
                }
            }
            public slope yqslope
            {
                get
                {
                    return yq != signalsize.gt500 ? slope.gs : slope.ls;
                }
            }
        }

        /// <summary>
        /// Builds the full 96-entry table. For each of the 16 size combinations it adds one key for
        /// every guarded block whose guard passes. Each key is 20 binary digits read as four
        /// 5-digit groups in the order xi, xq, yi, yq. A group is 1000d or 0100d for a channel the
        /// entry varies, where d is that channel's size digit, and 00100 for a channel held fixed.
        /// Keys built from 1000d groups use antifade only when every varying channel is gt500; keys
        /// built from 0100d groups always use SignalSquare.
        /// </summary>
        public static SerializableDictionary<ulong, AutoMappings> CreateAutoSettingsForSlope()
        {
            var bits = new signalsizebits[16];
            // Keys are the unsigned values of the binary strings built below, and every key in
            // this table fits in 20 bits.
            var autoMappingSettings = new SerializableDictionary<ulong, AutoMappings>();

            // Bit 0 of i sets xi, bit 1 sets xq, bit 2 sets yi and bit 3 sets yq; a set bit means
            // gt500. For example, i = 5 (binary 0101) makes xi and yi gt500 and makes xq and yq
            // lt500.
            for (int i = 0; i < 16; i++)
            {
                bits[i] = new signalsizebits((i & (1 << 0)) > 0 ? signalsize.gt500 : signalsize.lt500,
                    (i & (1 << 1)) > 0 ? signalsize.gt500 : signalsize.lt500,
                    (i & (1 << 2)) > 0 ? signalsize.gt500 : signalsize.lt500,
                    (i & (1 << 3)) > 0 ? signalsize.gt500 : signalsize.lt500);

                // Each channel gives the digit "1" when its size is gt500 and "0" otherwise. These
                // digits fill the variable places in the key strings.
                string xi = bits[i].xi == signalsize.gt500 ? "1" : "0";
                string xq = bits[i].xq == signalsize.gt500 ? "1" : "0";
                string yi = bits[i].yi == signalsize.gt500 ? "1" : "0";
                string yq = bits[i].yq == signalsize.gt500 ? "1" : "0";

                // Each block needs its own dictionary because the AutoMappings constructor stores
                // the reference it is given. Reusing one dictionary would make entries share
                // settings, and would re-add the xi key to a dictionary that already has it.
                SerializableDictionary<tributary, TributarySetting> settings = new SerializableDictionary<tributary, TributarySetting>();

                // Single-channel block for xi. The guard requires the three fixed channels to be
                // lt500, so only i = 0 and i = 1 pass, and their two keys differ only in the xi
                // digit; without the guard, later iterations would rebuild those same keys. For i
                // = 0 the key is 10000 00100 00100 00100, which is 16·32768 + 4·1024 + 4·32 + 4 =
                // 528516, with SignalSquare; i = 1 gives 561284 with antifade.
                if (bits[i].xq == signalsize.lt500 && bits[i].yi == signalsize.lt500 && bits[i].yq == signalsize.lt500)
                {
                    // Varying and fixed channels alike take their slope from their size, so a
                    // fixed lt500 channel always gets gs. Here xp and yp are bench, which makes
                    // ResetNeeded true for this entry.
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("1000" + xi + "001000010000100", 2), new AutoMappings(bits[i].xi == signalsize.gt500 ? modulatormode.antifade : modulatormode.SignalSquare, settings));
                }
                // Same pattern with xq as the varying channel; its 1000d group sits in the second
                // place, and xi, yi and yq must be lt500.
                if (bits[i].xi == signalsize.lt500 && bits[i].yi == signalsize.lt500 && bits[i].yq == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("001001000" + xq + "0010000100", 2), new AutoMappings(bits[i].xq == signalsize.gt500 ? modulatormode.antifade : modulatormode.SignalSquare, settings));
                }

                // Same pattern with yi varying in the third group; xi, xq and yq must be lt500.
                if (bits[i].xi == signalsize.lt500 && bits[i].xq == signalsize.lt500 && bits[i].yq == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("00100001001000" + yi + "00100", 2), new AutoMappings(bits[i].yi == signalsize.gt500 ? modulatormode.antifade : modulatormode.SignalSquare, settings));
                }
                // Same pattern with yq varying in the last group; xi, xq and yi must be lt500.
                if (bits[i].xi == signalsize.lt500 && bits[i].xq == signalsize.lt500 && bits[i].yi == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    // The layout is 19 + 1 = 20 digits, with the yq digit in the varying place.
                    autoMappingSettings.Add(Convert.ToUInt64("0010000100001001000" + yq, 2), new AutoMappings(bits[i].yq == signalsize.gt500 ? modulatormode.antifade : modulatormode.SignalSquare, settings));
                }

                // Pair block for xi and xq. Only yi and yq must be lt500, so four iterations (i =
                // 0 to 3) pass and give four keys. Unlike the other pairs, xp uses bincustom here
                // while yp stays bench, so ResetNeeded is still true. The mode is antifade only at
                // i = 3, where both xi and xq are gt500.
                if (bits[i].yi == signalsize.lt500 && bits[i].yq == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bincustom, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("1000" + xi + "1000" + xq + "0010000100", 2), new AutoMappings(bits[i].xi == signalsize.gt500 && bits[i].xq == signalsize.gt500 ? modulatormode.antifade : modulatormode.SignalSquare, settings));
                }
                // Mirror of the xi/xq pair for yi and yq: here yp is bincustom and xp is bench,
                // and the varying groups take the last two places.
                if (bits[i].xi == signalsize.lt500 && bits[i].xq == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bincustom, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("00100001001000" + yi + "1000" + yq, 2), new AutoMappings(bits[i].yi == signalsize.gt500 && bits[i].yq == signalsize.gt500 ? modulatormode.antifade : modulatormode.SignalSquare, settings));
                }
                // Cross pair xi and yi, with xp and yp both bench. At i = 5, xi and yi are gt500
                // and xq and yq are lt500, and this is the only 1000d block besides the
                // all-channel one whose guard passes. Its key is 10001 00100 10001 00100, which is
                // 17·32768 + 4·1024 + 17·32 + 4 = 561700, with antifade and slopes ls, gs, ls, gs.
                if (bits[i].xq == signalsize.lt500 && bits[i].yq == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("1000" + xi + "001001000" + yi + "00100", 2), new AutoMappings(bits[i].xi == signalsize.gt500 && bits[i].yi == signalsize.gt500 ? modulatormode.antifade : modulatormode.SignalSquare, settings));
                }
                // Cross pair xq and yq; xi and yi must be lt500, and xp and yp stay bench.
                if (bits[i].xi == signalsize.lt500 && bits[i].yi == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("001001000" + xq + "001001000" + yq, 2), new AutoMappings(bits[i].xq == signalsize.gt500 && bits[i].yq == signalsize.gt500 ? modulatormode.antifade : modulatormode.SignalSquare, settings));
                }
                // Cross pair xi and yq; xq and yi must be lt500.
                if (bits[i].xq == signalsize.lt500 && bits[i].yi == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("1000" + xi + "00100001001000" + yq, 2), new AutoMappings(bits[i].xi == signalsize.gt500 && bits[i].yq == signalsize.gt500 ? modulatormode.antifade : modulatormode.SignalSquare, settings));
                }
                // Cross pair xq and yi; xi and yq must be lt500.
                if (bits[i].xi == signalsize.lt500 && bits[i].yq == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("001001000" + xq + "1000" + yi + "00100", 2), new AutoMappings(bits[i].xq == signalsize.gt500 && bits[i].yi == signalsize.gt500 ? modulatormode.antifade : modulatormode.SignalSquare, settings));
                }
                // The all-channel entry has no guard because all four groups vary, so each of the
                // 16 iterations adds a distinct key. Both xp and yp are bincustom, so no tributary
                // is bench and ResetNeeded is false. At i = 15 the key is 10001 repeated four
                // times, 17·33825 = 575025, with antifade; every other i gives SignalSquare.
                settings = new SerializableDictionary<tributary, TributarySetting>();
                settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                settings.Add(tributary.xp, new TributarySetting(controlmode.bincustom, slope.gs));
                settings.Add(tributary.yp, new TributarySetting(controlmode.bincustom, slope.gs));

                autoMappingSettings.Add(Convert.ToUInt64("1000" + xi + "1000" + xq + "1000" + yi + "1000" + yq, 2), new AutoMappings(bits[i].xi == signalsize.gt500 && bits[i].xq == signalsize.gt500 && bits[i].yi == signalsize.gt500 && bits[i].yq == signalsize.gt500 ? modulatormode.antifade : modulatormode.SignalSquare, settings));
                // From here the same sixteen blocks repeat with 0100d groups in place of 1000d,
                // with the same guards and the same tributary settings, but the mode is
                // SignalSquare whatever the sizes. Because a 0100d group never matches a 1000d or
                // 00100 group, these keys cannot collide with the ones above.
                if (bits[i].xq == signalsize.lt500 && bits[i].yi == signalsize.lt500 && bits[i].yq == signalsize.lt500 )
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("0100" + xi + "001000010000100", 2), new AutoMappings(modulatormode.SignalSquare, settings));
                }
                if (bits[i].xi == signalsize.lt500 && bits[i].yi == signalsize.lt500 && bits[i].yq == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("001000100" + xq + "0010000100", 2), new AutoMappings(modulatormode.SignalSquare, settings));
                }
                if (bits[i].xi == signalsize.lt500 && bits[i].xq == signalsize.lt500 && bits[i].yq == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("00100001000100" + yi + "00100", 2), new AutoMappings(modulatormode.SignalSquare, settings));
                }
                if (bits[i].xi == signalsize.lt500 && bits[i].xq == signalsize.lt500 && bits[i].yi == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("0010000100001000100" + yq, 2), new AutoMappings(modulatormode.SignalSquare, settings));
                }
                // As in the 1000d pair block for xi and xq, xp is bincustom here and yp is bench.
                if (bits[i].yi == signalsize.lt500 && bits[i].yq == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bincustom, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("0100" + xi + "0100" + xq + "0010000100", 2), new AutoMappings(modulatormode.SignalSquare, settings));
                }
                // As in the 1000d pair block for yi and yq, yp is bincustom here and xp is bench.
                if (bits[i].xi == signalsize.lt500 && bits[i].xq == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bincustom, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("00100001000100" + yi + "0100" + yq, 2), new AutoMappings(modulatormode.SignalSquare, settings));
                }
                if (bits[i].xq == signalsize.lt500 && bits[i].yq == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("0100" + xi + "001000100" + yi + "00100", 2), new AutoMappings(modulatormode.SignalSquare, settings));
                }
                if (bits[i].xi == signalsize.lt500 && bits[i].yi == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("001000100" + xq + "001000100" + yq, 2), new AutoMappings(modulatormode.SignalSquare, settings));
                }
                if (bits[i].xq == signalsize.lt500 && bits[i].yi == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("0100" + xi + "00100001000100" + yq, 2), new AutoMappings(modulatormode.SignalSquare, settings));
                }
                if (bits[i].xi == signalsize.lt500 && bits[i].yq == signalsize.lt500)
                {
                    settings = new SerializableDictionary<tributary, TributarySetting>();
                    settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                    settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                    settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                    settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                    settings.Add(tributary.xp, new TributarySetting(controlmode.bench, slope.gs));
                    settings.Add(tributary.yp, new TributarySetting(controlmode.bench, slope.gs));

                    autoMappingSettings.Add(Convert.ToUInt64("001000100" + xq + "0100" + yi + "00100", 2), new AutoMappings(modulatormode.SignalSquare, settings));
                }
                // All-channel 0100d entry with no bench tributary, so ResetNeeded is false. At i =
                // 15 its key is 01001 repeated four times, 9·33825 = 304425.
                settings = new SerializableDictionary<tributary, TributarySetting>();
                settings.Add(tributary.xi, new TributarySetting(controlmode.bincustom, bits[i].xislope));
                settings.Add(tributary.xq, new TributarySetting(controlmode.bincustom, bits[i].xqslope));
                settings.Add(tributary.yi, new TributarySetting(controlmode.bincustom, bits[i].yislope));
                settings.Add(tributary.yq, new TributarySetting(controlmode.bincustom, bits[i].yqslope));
                settings.Add(tributary.xp, new TributarySetting(controlmode.bincustom, slope.gs));
                settings.Add(tributary.yp, new TributarySetting(controlmode.bincustom, slope.gs));

                autoMappingSettings.Add(Convert.ToUInt64("0100" + xi + "0100" + xq + "0100" + yi + "0100" + yq, 2), new AutoMappings(modulatormode.SignalSquare, settings));
            }
            // 96 entries in all: for each group style, 8 from the single-channel blocks, 24 from
            // the pair blocks and 16 from the all-channel block.
            return autoMappingSettings;
        }

        //Checks if the current modulator settings (Bin and Mode) matches the mode, control mode, and slope of the bin the modulator settings belong to
        public bool DoSettingsMatchModulatorSettings(YYBiasControl yyBiasControl)
        {
            // The mode is checked first, and a mismatch returns false without looking at any
            // tributary.
            if(yyBiasControl.ActualMode != Mode)
            {
                return false;
            }

            // Iterates the live settings rather than the stored ones, so a stored tributary with
            // no letter key in ModulatorSettings is never compared. An empty ModulatorSettings
            // leaves only the mode check. The first control-mode or slope difference returns
            // false.
            foreach(char yyTributary in yyBiasControl.ModulatorSettings.Keys)
            {
                // Any letter other than A to E maps to xp, so an unknown key is compared against
                // the stored xp setting.
                tributary tributary = GetTributary(yyTributary);
                if(yyBiasControl.ModulatorSettings[yyTributary].ActualControlMode != TributarySettings[tributary].ControlMode)
                {
                    return false;
                }

                if(yyBiasControl.ModulatorSettings[yyTributary].ActualSlope != TributarySettings[tributary].Slope)
                {
                    return false;
                }
            }

            return true;
        }

        //Gets the LCP tributary (xi,xq,yi,etc) representation of an YY Tributary (A,B, C,etc)
        protected tributary GetTributary(char YYTributary)
        {
            // A to E map one-to-one, and every other character, including 'F' and lower-case
            // letters, falls to xp. So GetYYTributary(GetTributary(c)) returns c for 'A' to 'F'
            // and 'F' for anything else.
            switch (YYTributary)
            {
                case 'A':
                    return tributary.yq;
                case 'B':
                    return tributary.yi;
                case 'C':
                    return tributary.yp;
                case 'D':
                    return tributary.xq;
                case 'E':
                    return tributary.xi;
                default:
                    return tributary.xp;
            }
        }

        //Gets the YY Tributary (A,B,C,etc) representation of an LCP tributary (xi,xq,yi,etc)
        public char GetYYTributary(tributary tributary)
        {
            // Inverse of GetTributary: xp and any value not listed become 'F'.
            switch (tributary)
            {
                case tributary.yq:
                    return 'A';
                case tributary.yi:
                    return 'B';
                case tributary.yp:
                    return 'C';
                case tributary.xq:
                    return 'D';
                case tributary.xi:
                    return 'E';
                default:
                    return 'F';
            }
        }
    }
}
