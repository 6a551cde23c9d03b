/*
 * Carries the result of a failed polarization change as a data contract: a text reason and a flag
 * marking the failure fatal, both serialized through their public properties.
 */
using System.Runtime.Serialization;

namespace LaserReceiverControlPanel
{
    [DataContract]
    public class ExceptionPolarizationChangeFailed
    {
        bool fatal;
        string reason = string.Empty;

        public ExceptionPolarizationChangeFailed(string reason, bool fatal)
        {
            this.reason = reason;
            this.fatal = fatal;
        }

        [DataMember]
        public string Reason
        {
            get { return this.reason; }
            set { this.reason = value; }
        }

        [DataMember]
        public bool Fatal
        {
            get { return this.fatal; }
            set { this.fatal = value; }
        }
    }
}
