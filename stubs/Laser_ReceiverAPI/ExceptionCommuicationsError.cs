// Stand-in for the Laser_ReceiverAPI controller library: the exception a communicationerror
// status carries (the type name is spelled as the callers spell it).
using System;

namespace Laser_ReceiverAPI
{
    public class ExceptionCommuicationsError : Exception
    {
        /// <summary>
        /// The command sent to the controller that got no proper answer.
        /// </summary>
        public string OutputCommand { get; private set; }
        /// <summary>
        /// How long the answer was waited for.
        /// </summary>
        public TimeSpan TimeWaited { get; private set; }

        public ExceptionCommuicationsError(string message, string outputCommand, TimeSpan timeWaited)
            : base(message)
        {
            OutputCommand = outputCommand;
            TimeWaited = timeWaited;
        }
    }
}
