/*
 * Axial nozzle locations whose explicit numbers do not follow declaration order; Program is 0 and
 * Front implicitly 1.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum NozzleAxialLocation
    {
        [Description("Program")]
        Program,
        [Description("Front Head")]
        Front,
        /// <summary>
        /// Rear is 3 and Middle 2, so numeric order puts Middle before Rear; no member has value 6.
        /// </summary>
        [Description("Rear Head")]
        Rear = 3,
        [Description("Middle")]
        Middle = 2,
        [Description("Shell Head")]
        ShellHead = 4,
        [Description("Adjacent To Trasnverse Baffle")]
        AdjacentToTrasnverseBaffle = 5,
        [Description("Within Conger")]
        WithinConger = 7,
        [Description("Not Within Conger")]
        NotWithinConger = 8
    }
}
