/*
 * Shared enums with no explicit values, so members number from zero in declaration order and
 * reordering changes their integer values.
 */
namespace LaserReceiverControlPanel
{
    public enum signalsize {gt500, lt500};
    public enum lrcpchangetype {referencelaserchosen, signallaserchosen, devicesconfigured, configurationloadstarted, configurationloadfinished, configurationloadexception, controllerstatuschanged, poweradjustmentstarted, poweradjustmentfinished, poweradjustmentcritical, poweradjustmentexception};
    public enum tributary {xi, xq, xp, yi, yq, yp};
    public enum componenthelptype {laser, modulator, driveramp};
}
