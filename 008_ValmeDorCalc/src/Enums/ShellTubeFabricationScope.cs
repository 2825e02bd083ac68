/*
 * Fabrication scopes for a shell and tube unit, with explicit numbers that do not follow
 * declaration order and leave 7, 10 and 11 unused.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Enums
{
    public enum ShellTubeFabricationScope
    {
        [Description("Complete Unit")]
        CompleteUnit,
        [Description("New Bundle")]
        NewBundle,
        /// <summary>
        /// NewBundleAndChannel takes 4, so NewBundleAndShell after it implicitly takes 5;
        /// NewChannel is then pinned back to 2.
        /// </summary>
        [Description("New Bundle and Channel")]
        NewBundleAndChannel = 4,
        [Description("New Bundle and Shell")]
        NewBundleAndShell,
        [Description("New Channel")]
        NewChannel = 2,
        [Description("New Shell and Channel")]
        NewShellAndChannel = 6,
        [Description("New Shell")]
        NewShell = 3,
        [Description("Minimal")]
        Minimal = 8,
        [Description("Tubesheet Tube And Nozzle")]
        TubesheetTubeAndNozzle = 9,
        [Description("Full Fabrication Less Nozzle")]
        FullFabricationLessNozzle = 12,
        [Description("Test Exchanger Only")]
        TestExchangerOnly = 13
    }
}
