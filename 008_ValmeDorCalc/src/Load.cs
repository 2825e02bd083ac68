/*
 * Enums that select load cases and design options: load kind, weight state, pressure case, tube
 * joint load method, PCC-1 limits and resize actions, and UHX tubesheet configurations and
 * procedures. Members without explicit values take their position, so the first member is also
 * each enum's default. The three configuration enums assign numbers explicitly, and the lowercase
 * letters they share carry the same numbers in each.
 */
namespace ValmeDor.Calc
{
    public enum LoadTypes
    {
        /// <summary>
        /// None at 0 is the default, so an unassigned LoadTypes field means no load rather than
        /// vertical force.
        /// </summary>
        None,

        VerticalForceOnly,

        BendingAndVerticalForce
    }

    public enum WeightLoadTypes
    {
        /// <summary>
        /// Empty is 0 and the default weight state; Operating is 1 and Hydrotest is 2.
        /// </summary>
        Empty,
        Operating,
        Hydrotest
    }

    public enum PressureLoadTypes
    {
        None,
        InternalPressure,
        ExternalPressure,

        /// <summary>
        /// HydrotestPressure is 3, and None at 0 stays the default pressure case.
        /// </summary>
        HydrotestPressure
    }

    public enum TubeJointLoadMethod
    {
        /// <summary>
        /// UW20_3, at 0, is the default method.
        /// </summary>
        [System.ComponentModel.Description("UW-20.3 — Weld strength method")]
        UW20_3,

        [System.ComponentModel.Description("UW-20.4 — Joint factors method")]
        UW20_4
    }

    public enum Pcc1BoltStressLimit
    {
        /// <summary>
        /// None at 0 is the default for both PCC-1 enums here.
        /// </summary>
        None,
        SbMax,
        SfMax
    }

    public enum Pcc1ResizeAction
    {
        None,
        IncreaseGasketWidth,
        IncreaseBoltArea,
        ResizeFlange
    }

    public enum UHX_Floating_Tubesheet_Configs
    {
        /// <summary>
        /// Lowercase a to f (0 to 5) and uppercase A to D (6 to 9) are distinct members, because C#
        /// names are case-sensitive.
        /// </summary>
        [System.ComponentModel.Description("Configuration a: Tubesheet Integral With Shell and Channel.")]
        a = 0,

        [System.ComponentModel.Description("Configuration b: Tubesheet Integral With Shell and Gasketed With Channel, Extended as a Flange.")]
        b = 1,

        [System.ComponentModel.Description("Configuration c: Tubesheet Integral With Shell and Gasketed With Channel, Not Extended as a Flange.")]
        c = 2,

        [System.ComponentModel.Description("Configuration d: Tubesheet Gasketed With Shell and Channel.")]
        d = 3,

        [System.ComponentModel.Description("Configuration e: Tubesheet Gasketed with the shell and integral with channel, Extended as a Flange.")]
        e = 4,

        [System.ComponentModel.Description("Configuration f: Tubesheet Gasketed with the shell and integral with channel, Not Extended as a Flange.")]
        f = 5,

        [System.ComponentModel.Description("Configuration A: Floating Tubesheet Integral.")]
        A = 6,

        [System.ComponentModel.Description("Configuration B: Floating Tubesheet Gasketed, Extended as a Flange.")]
        B = 7,

        [System.ComponentModel.Description("Configuration C: FloatingTubesheet Gasketed, Not Extended as a Flange.")]
        C = 8,

        [System.ComponentModel.Description("Configuration D: Floating Tubesheet Internally Sealed.")]
        D = 9,
        /// <summary>
        /// None is 10, not 0, so default(UHX_Floating_Tubesheet_Configs) is configuration a, not
        /// None.
        /// </summary>
        [System.ComponentModel.Description("None")]
        None = 10,
        /// <summary>
        /// The SO members continue at 11 to 14 after None.
        /// </summary>
        [System.ComponentModel.Description("SO Floating Tubesheet With Extension Integral ASME Shell and Channel")]
        SO_Floating_TubesheetWithExtension_IntegralASME_Shell_and_Channel = 11,
        [System.ComponentModel.Description("SO Floating Tubesheet With Shell slip On Connection Bolted ASME Channel Connection")]
        SO_FloatingTubesheet_WithShell_slip_On_ConnectionBolted_ASME_Channel_Connection = 12,
        [System.ComponentModel.Description("SO Floating Tubesheet Packed Shell Connection Gasketed Channel")]
        SO_FloatingTubesheet_Packed_Shell_Connection_Gasketed_Channel = 13,
        [System.ComponentModel.Description("SO Floating Tubesheet Packed Lantern Ring")]
        SO_FloatingTubesheet_Packed_Lantern_Ring = 14
    }

    public enum UHX_Stationary_Tubesheet_Configs
    {
        /// <summary>
        /// Values 0 to 5 match a to f in the floating enum, so a cast by integer keeps the letter.
        /// Value 6 here is the SO member, while 6 in the floating enum is A.
        /// </summary>
        [System.ComponentModel.Description("Configuration a: Tubesheet Integral With Shell and Channel.")]
        a = 0,

        [System.ComponentModel.Description("Configuration b: Tubesheet Integral With Shell and Gasketed With Channel, Extended as a Flange.")]
        b = 1,

        [System.ComponentModel.Description("Configuration c: Tubesheet Integral With Shell and Gasketed With Channel, Not Extended as a Flange.")]
        c = 2,

        [System.ComponentModel.Description("Configuration d: Tubesheet Gasketed With Shell and Channel.")]
        d = 3,

        [System.ComponentModel.Description("Configuration e: Tubesheet Gasketed with the shell and integral with channel, Extended as a Flange.")]
        e = 4,

        [System.ComponentModel.Description("Configuration f: Tubesheet Gasketed with the shell and integral with channel, Not Extended as a Flange.")]
        f = 5,
        [System.ComponentModel.Description("SO Tubesheet With Extension Simply Supported ASME Shell Hx U in Configuration 3")]
        SO_TubesheetWithExtension_SimplySupportedASME_Shell_HxU_inConfiguration_3 = 6
    }

    public enum UHX_FTS_Configs
    {
        /// <summary>
        /// a to d share 0 to 3 with the other two enums. The FO member is 4, and casting it to
        /// UHX_Stationary_Tubesheet_Configs gives e.
        /// </summary>
        [System.ComponentModel.Description("Configuration a: Tubesheet Integral With Shell and Channel.")]
        a = 0,

        [System.ComponentModel.Description("Configuration b: Tubesheet Integral With Shell and Gasketed With Channel, Extended as a Flange.")]
        b = 1,

        [System.ComponentModel.Description("Configuration c: Tubesheet Integral With Shell and Gasketed With Channel, Not Extended as a Flange.")]
        c = 2,

        [System.ComponentModel.Description("Configuration d: Tubesheet Gasketed With Shell and Channel.")]
        d = 3,
        [System.ComponentModel.Description("FO Fixed Tubesheet With Shell Connection Unequal Stiffness ASME Channel Connection")]
        FO_FixedTubesheetWithShell_Connection_Unequal_StiffnessASME_Channel_Connection = 4
    }

    public enum UHXCalculationProcedures
    {
        /// <summary>
        /// Program is 0 and the default procedure.
        /// </summary>
        [System.ComponentModel.Description("Program")]
        Program,

        [System.ComponentModel.Description("Standard")]
        Standard,

        [System.ComponentModel.Description("Simply Supported")]
        SimplySupported
    }
}
