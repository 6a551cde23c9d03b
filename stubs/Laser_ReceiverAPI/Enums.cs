// Stand-in for the Laser_ReceiverAPI controller library: the enums its callers use. Where the
// code spells one value two ways, the second spelling is declared as an alias of the first.
namespace Laser_ReceiverAPI
{
    /// <summary>
    /// The vendor names pair with the model names by the panel ucController.GetNewController
    /// builds for each.
    /// </summary>
    public enum controllertype
    {
        Unknown = 0,
        om4006 = 1,
        om4106 = 2,
        om2210 = 3,
        om2012 = 4,
        om4225 = 5,
        om4245 = 6,
        om5110 = 7,
        om5110y = 8,
        HPS2012 = om2012,
        IPG2211 = om2210,
        Rofin4100 = om4006,
        Trumpf4200 = om4106,
        Rofin42xx = om4225,
        ROFINDCX = om4245,
        Pfi5110 = om5110,
        Pfi5110Y = om5110y
    }

    public enum laserusagetype
    {
        Signal = 1,
        Reference = 2,
        ReferenceLaser = Reference
    }

    public enum lasercommands
    {
        NOOP,
        PowerSet,
        DesiredFineTuneFrequencySet,
        Channel,
        Power,
        FineTuneFrequency,
        channel1,
        gridspacing,
        channel = Channel,
        power = Power
    }

    public enum slope
    {
        Not_Set,
        positive,
        negative,
        POSITIVE = positive,
        NEGATIVE = negative,
        gs = positive,
        ls = negative
    }

    public enum controlmode
    {
        Not_Set,
        voltage,
        offset,
        bench,
        bincustom,
        si_trib,
        VOLTAGE = voltage
    }

    /// <summary>
    /// ARBITRARY, DP_QPSK and OTHER are the modes chosen by hand; antifade and SignalSquare are
    /// the modes the automatic settings choose, while the mode button is hidden.
    /// </summary>
    public enum modulatormode
    {
        Not_Set,
        ARBITRARY,
        DP_QPSK,
        OTHER,
        antifade,
        SignalSquare
    }

    /// <summary>
    /// The six modulator arms, in the order of their letters 'A' to 'F'.
    /// </summary>
    public enum modulatorenum
    {
        YQ,
        YI,
        YP,
        XQ,
        XI,
        XP
    }

    /// <summary>
    /// The state of the two polarizers of a 2210.
    /// </summary>
    public enum polarization
    {
        Unknown,
        BothIn,
        BothOut,
        FirstIn,
        SecondIn
    }

    public enum polarizerconfiguration
    {
        APC,
        SM
    }

    public enum AutoConfigurationState
    {
        starting,
        statusmessage,
        deviceadded,
        finishedsuccessfully,
        finishedwitherrors,
        error
    }
}
