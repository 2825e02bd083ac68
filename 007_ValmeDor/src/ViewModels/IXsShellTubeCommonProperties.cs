/*
 * Shell-and-tube inputs shared by implementing view models: front, shell and rear type codes,
 * shell and kettle diameters, design and operating conditions for shell and channel sides, base
 * and clad materials per component, baffle layout, nozzle heights, corrosion allowances, flow and
 * nozzle placement, and tube supports. Values are nullable numbers, nullable enums or strings, so
 * an unset input can be held as null.
 */
using MimeKit.Tnef;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using ValmeDor.Calc.Enums;

namespace ValmeDor.ViewModels
{
    public interface IXsShellTubeCommonProperties
    {
        string TemaFront { get; set; }
        string TemaShell { get; set; }
        string TemaRear { get; set; }
        double? ShellDiam { get; set; }
        double? KettleDiam { get; set; }
        double? ShellDesignPressure { get; set; }
        double? ShellInletOperatingTemp { get; set; }
        double? ShellOutletOperatingTemp { get; set; }
        double? ShellDesignTemp { get; set; }
        double? ChanInletOperatingTemp { get; set; }
        double? ChanOutletOperatingTemp { get; set; }
        double? ChanDesignPressure { get; set; }
        double? ChanDesignTemp { get; set; }
        double? ShellVacuumPressure { get; set; }
        double? ChannelVacuumPressure { get; set; }
        /// <summary>
        /// This and the other Include members are strings rather than bools, so this contract does
        /// not fix which text values they accept.
        /// </summary>
        string IncludeKettleWier { get; set; }
        /// <summary>
        /// Materials come as base and clad name pairs for the shell, channel, tubesheet sides and
        /// floating head cover, all plain strings.
        /// </summary>
        string MatShellBase { get; set; }
        string MatShellClad { get; set; }
        string MatChanBase { get; set; }
        string MatChanClad { get; set; }
        string MatTubeshtBase { get; set; }
        string MatTubesheetCladShellside { get; set; }
        string MatTubeshtCladTubeside { get; set; }
        string MatFloatingHeadCoverBase { get; set; }
        string MatFloatingHeadCoverClad { get; set; }
        string MatBaffles { get; set; }
        string BaffleType { get; set; }
        string FrontHeadLocationInput { get; set; }
        /// <summary>
        /// Baffle layout is given by count, cut percentage, spacing inputs and support plates per
        /// space; each may be null on its own.
        /// </summary>
        int? BaffleQty { get; set; }
        int? SupportPlatesPerBaffleSpace { get; set; }
        int? CrosspassesPerShellpassInput { get; set; }
        double? BaffleCutPercentage { get; set; }
        ImpingementType? ImpingementType { get; set; }
        ShellTubeServiceType? ShellTubeServiceType { get; set; }
        double? DoubleSegmentalBaffleOverlapTubeRows { get; set; }
        double? BaffleCentralSpacingInput { get; set; }
        double? FirstBaffleSpacingInput { get; set; }
        /// <summary>
        /// Heights under the inlet and outlet nozzles are kept separately, so either can be set
        /// without the other.
        /// </summary>
        double? HeightUnderInletNozzle { get; set; }
        double? HeightUnderOutletNozzle { get; set; }
        double? ChanCorAllowInput { get; set; }
        double? ShellCorAllowInput { get; set; }
        string UnitFlowConfiguration { get; set; }
        string TubesideInletPosition { get; set; }
        string UBendNozzleLocation { get; set; }
        string ShellsideInletLongitudinalPosition { get; set; }
        /// <summary>
        /// A nullable bool, so false and null are separate states here.
        /// </summary>
        bool? IsOrientationHorizontal { get; set; }
        double? BundleToShellClearance { get; set; }
        string IncludeFullSupportAtUBend { get; set; }
        double? FullSupportDistanceInput { get; set; }
        double? FloatingHeadSupportDistanceInput { get; set; }
        string IncludeInletVibrationSpport { get; set; }
        double? InletVibrationSupportDistanceInput { get; set; }
        string IncludeOutletVibrationSpport { get; set; }
        double? OutletVibrationSupportDistanceInput { get; set; }
        /// <summary>
        /// The U-bend support count is an integer, while the other support inputs pair a string
        /// inclusion flag with a distance.
        /// </summary>
        int? UBendSupportCount { get; set; }
        string IncludeFloatingHeadSupport { get; set; }
        string TubesheetTypeInput { get; set; }
    }
}
