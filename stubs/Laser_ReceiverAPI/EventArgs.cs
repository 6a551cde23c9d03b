// Stand-in for the Laser_ReceiverAPI controller library: the event arguments of the controller,
// laser, modulator, DAC and discovery events.
using System;

namespace Laser_ReceiverAPI
{
    public class ControllerStatusEventArgs : EventArgs
    {
        public int Status { get; private set; }
        public string Message { get; private set; }
        /// <summary>
        /// Set only for communicationerror, where it is an ExceptionCommuicationsError.
        /// </summary>
        public Exception Exception { get; private set; }

        public ControllerStatusEventArgs(int status, string message, Exception exception)
        {
            Status = status;
            Message = message;
            Exception = exception;
        }
    }

    public class ComponentStatusEventArgs : EventArgs
    {
    }

    public class LaserStatusEventArgs : ComponentStatusEventArgs
    {
        public LaserBase Laser { get; private set; }

        public LaserStatusEventArgs(LaserBase laser)
        {
            Laser = laser;
        }
    }

    public class ModulatorStatusEventArgs : ComponentStatusEventArgs
    {
    }

    public class ModulatorDriverAmpStatusEventArgs : ComponentStatusEventArgs
    {
    }

    public class LaserUsageTypeChangedEventArgs : EventArgs
    {
        public LaserControllerBase Controller { get; private set; }
        public byte LaserNumber { get; private set; }
        public laserusagetype LaserUsageType { get; private set; }

        public LaserUsageTypeChangedEventArgs(LaserControllerBase controller, byte laserNumber, laserusagetype laserUsageType)
        {
            Controller = controller;
            LaserNumber = laserNumber;
            LaserUsageType = laserUsageType;
        }
    }

    public class DACStatusEventArgs : EventArgs
    {
        public byte DACNum { get; private set; }
        /// <summary>
        /// The value read back from the DAC, or int.MinValue when the set failed.
        /// </summary>
        public int Value { get; private set; }

        public DACStatusEventArgs(byte dacNum, int value)
        {
            DACNum = dacNum;
            Value = value;
        }
    }

    public class AutoConfigurationEventArgs : EventArgs
    {
        public AutoConfigurationState AutoConfigurationState { get; private set; }
        public MacAddress MacAddress { get; private set; }
        public string Result { get; private set; }
        public Exception TheException { get; private set; }

        public AutoConfigurationEventArgs(AutoConfigurationState state, MacAddress macAddress, string result, Exception theException)
        {
            AutoConfigurationState = state;
            MacAddress = macAddress;
            Result = result;
            TheException = theException;
        }
    }
}
