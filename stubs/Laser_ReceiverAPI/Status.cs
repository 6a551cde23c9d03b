// Stand-in for the Laser_ReceiverAPI controller library: the controller status codes. They are
// int constants, split over three holders, all distinct; controllerstatus is the same set for
// the WCF contract.
namespace Laser_ReceiverAPI
{
    public static class ControllerStatus
    {
        public const int offline = 0;
        public const int connecting = 1;
        public const int connected = 2;
        public const int running = 3;
        public const int disconnecting = 4;
        public const int unabletoconnect = 5;
        public const int badipaddress = 6;
        public const int turnpoweron = 7;
        public const int lostnetworkconnection = 8;
        public const int communicationerror = 9;
        public const int autoconfiguring = 10;
        public const int autopoweradjuston = 11;
        public const int autopoweradjustoff = 12;
        public const int upgradesucceeded = 13;
        public const int upgradefailed = 14;
    }

    public static class ControllerStatus2210
    {
        public const int polarizationchangefailed = 100;
    }

    public static class ControllerStatusModulator
    {
        public const int SavingInitialConfiguration = 200;
        public const int FinishedSavingInitialConfiguration = 201;
        public const int ModulatorCalibrationStarted = 202;
        public const int ModulatorCalibrationSucceeded = 203;
        public const int ModulatorCalibrationFailed = 204;
    }

    /// <summary>
    /// ControllerBase.Status cast to this enum keeps its name, so every status the controller can
    /// hold is listed; unknown and overTemp are the service's own answers.
    /// </summary>
    public enum controllerstatus
    {
        offline = ControllerStatus.offline,
        connecting = ControllerStatus.connecting,
        connected = ControllerStatus.connected,
        running = ControllerStatus.running,
        disconnecting = ControllerStatus.disconnecting,
        unabletoconnect = ControllerStatus.unabletoconnect,
        badipaddress = ControllerStatus.badipaddress,
        turnpoweron = ControllerStatus.turnpoweron,
        lostnetworkconnection = ControllerStatus.lostnetworkconnection,
        communicationerror = ControllerStatus.communicationerror,
        autoconfiguring = ControllerStatus.autoconfiguring,
        autopoweradjuston = ControllerStatus.autopoweradjuston,
        autopoweradjustoff = ControllerStatus.autopoweradjustoff,
        upgradesucceeded = ControllerStatus.upgradesucceeded,
        upgradefailed = ControllerStatus.upgradefailed,
        unknown = -1,
        overTemp = -2
    }
}
