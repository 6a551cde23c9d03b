/*
 * Holds one tributary's control mode and slope as an XML-serializable pair, written as a
 * TributarySetting element with ControlMode and Slope children.
 */
using System.Xml;
using System.Xml.Serialization;
using Laser_ReceiverAPI;
using optametra_utilities;

namespace LaserReceiverControlPanel
{
    [XmlRoot("TributarySetting")]
    public class TributarySetting
    {
        [XmlElement("ControlMode")]
        public controlmode ControlMode { get; set; }
        [XmlElement("Slope")]
        public slope Slope { get; set; }

        public TributarySetting(controlmode controlMode, slope slope)
        {
            ControlMode = controlMode;
            Slope = slope;
        }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor, and any element missing from the XML
        /// keeps these defaults.
        /// </summary>
        public TributarySetting()
        {
            // Default
            ControlMode = controlmode.si_trib;
            Slope = slope.positive;
        }
    }
}
