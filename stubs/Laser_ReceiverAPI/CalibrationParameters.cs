// Stand-in for the Laser_ReceiverAPI controller library: the modulator calibration parameters
// (bias null or quadrature point and Vpi of each arm), read from and written to XML files.
using System.IO;
using System.Xml.Serialization;

namespace Laser_ReceiverAPI
{
    public class CalibrationParameters
    {
        public float YQNull { get; set; }
        public float YINull { get; set; }
        public float YPQuad { get; set; }
        public float XQNull { get; set; }
        public float XINull { get; set; }
        public float XPQuad { get; set; }
        public float YQVpi { get; set; }
        public float YIVpi { get; set; }
        public float YPVpi { get; set; }
        public float XQVpi { get; set; }
        public float XIVpi { get; set; }
        public float XPVpi { get; set; }

        /// <summary>
        /// All values zero: a modulator that has not been calibrated. XmlSerializer needs it too.
        /// </summary>
        public CalibrationParameters()
        {
        }

        public CalibrationParameters(float YQNull, float YINull, float YPQuad, float XQNull, float XINull, float XPQuad, float YQVpi, float YIVpi, float YPVpi, float XQVpi, float XIVpi, float XPVpi)
        {
            this.YQNull = YQNull;
            this.YINull = YINull;
            this.YPQuad = YPQuad;
            this.XQNull = XQNull;
            this.XINull = XINull;
            this.XPQuad = XPQuad;
            this.YQVpi = YQVpi;
            this.YIVpi = YIVpi;
            this.YPVpi = YPVpi;
            this.XQVpi = XQVpi;
            this.XIVpi = XIVpi;
            this.XPVpi = XPVpi;
        }

        /// <summary>
        /// The callers use the result without a null check, so a file that does not exist yet
        /// gives uncalibrated (all zero) parameters. A file that does not parse throws.
        /// </summary>
        public static CalibrationParameters ReadXMLFile(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return new CalibrationParameters();
            }
            XmlSerializer reader = new XmlSerializer(typeof(CalibrationParameters));
            using (StreamReader file = new StreamReader(fileName))
            {
                return (CalibrationParameters)reader.Deserialize(file);
            }
        }

        /// <summary>
        /// Overwrites the file. The folder must exist.
        /// </summary>
        public static void WriteAsXml(string fileName, CalibrationParameters parameters)
        {
            XmlSerializer writer = new XmlSerializer(typeof(CalibrationParameters));
            using (StreamWriter file = new StreamWriter(fileName))
            {
                writer.Serialize(file, parameters);
            }
        }
    }
}
