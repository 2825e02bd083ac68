/*
 * Piping arrangements for parallel trains, with Program at zero.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum ParallelTrainPipingType
    {
        [Description("Program")]
        Program,
        /// <summary>
        /// IndependentLines and ManifoldedLines carry full explanatory sentences as display text,
        /// while the later location and load-balance members use short phrases.
        /// </summary>
        [Description("Idependent Lines - each train has a seperate inlet pipeline and outlet pipeline")]
        IndependentLines,
        [Description("Manifolded Lines - trains are manifolded together and share one inlet pipeline and one outlet pipeline ")]
        ManifoldedLines,
        [Description("Same In Out Location")]
        SameInOutLocation,
        [Description("Same In Location Different Out Location")]
        SameInLocationDifferentOutLocation,
        [Description("Different Location")]
        DifferentLocation,
        /// <summary>
        /// NoLoadBalanceControl and CommonHeatSourceSinkAndLoadBalanceControl are values 6 and 7.
        /// </summary>
        [Description("No Load Balance Control")]
        NoLoadBalanceControl,
        [Description("Common Heat Source Sink And Load Balance Control")]
        CommonHeatSourceSinkAndLoadBalanceControl
    }
}
