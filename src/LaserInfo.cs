/*
 * Holds a serializable snapshot of a laser's identity and tuning limits, copied from a LaserBase
 * or filled in by deserialization, and reports whether its key identity strings are present.
 */
using System;
using System.Runtime.Serialization;

namespace LaserReceiverControlPanel
{
    /** Lasers */
    [Serializable, DataContract]
    public class LaserInfo
    {
        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public string ManufactureDate { get; set; }

        [DataMember]
        public string Model { get; set; }

        [DataMember]
        public string Serial { get; set; }

        [DataMember]
        public string FirmwareInfo { get; set; }

        [DataMember]
        public double FirstFrequency { get; set; }

        [DataMember]
        public double LastFrequency { get; set; }

        [DataMember]
        public double MinimumPower { get; set; }

        [DataMember]
        public double MaximumPower { get; set; }

        [DataMember]
        public double GridSpacing { get; set; }

        [DataMember]
        public double Channel1Frequency { get; set; }

        /// <summary>
        /// Copies each property straight across, except that GridSpacing and Channel1Frequency take
        /// the base's ActualGridSpacing and ActualChannel1 values.
        /// </summary>
        public LaserInfo(Laser_ReceiverAPI.LaserBase laserBase)
        {
            this.Type = laserBase.Type;
            this.Manufacturer = laserBase.Manufacturer;
            this.ManufactureDate = laserBase.ManufactureDate;
            this.Model = laserBase.Model;
            this.Serial = laserBase.Serial;
            this.FirmwareInfo = laserBase.FirmwareInfo;
            this.FirstFrequency = laserBase.FirstFrequency;
            this.LastFrequency = laserBase.LastFrequency;
            this.MinimumPower = laserBase.MinimumPower;
            this.MaximumPower = laserBase.MaximumPower;
            this.GridSpacing = laserBase.ActualGridSpacing;
            this.Channel1Frequency = laserBase.ActualChannel1;
        }

        /// <summary>
        /// Leaves strings null and numbers zero, so IsValid reads false until the identity fields
        /// are set.
        /// </summary>
        public LaserInfo()
        {
        }

        [DataMember]
        public bool IsValid
        {
            // True only when Type, Manufacturer, Model and Serial are all non-null and non-empty,
            // so a null Serial alone makes it false; ManufactureDate and FirmwareInfo are ignored.
            get
            {
                return !String.IsNullOrEmpty(this.Type)
                    && !String.IsNullOrEmpty(this.Manufacturer)
                    && !String.IsNullOrEmpty(this.Model)
                    && !String.IsNullOrEmpty(this.Serial);
            }
            // The setter ignores its value so IsValid can stay a DataMember; every read recomputes
            // it from the strings.
            set
            {
                ;
            }
        }

    }
}
