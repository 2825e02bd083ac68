/*
 * How tubeside and shellside flows run across units, series or parallel per side at 0 to 2, then
 * the flow direction terms Counterflow, Parallelflow and Crossflow at 3 to 5.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum UnitFlowConfiguration
    {
        [Description("Tubeside and shellside in series")]
        TubesideAndShellsideInSeries,
        [Description("Tubeside in series, shellside in parallel")]
        TubesideInSeriesShellsideInParallel,
        [Description("Tubeside in parallel, shellside in series")]
        TubesideInParallelShellsideInSeries,
        [Description("Counterflow")]
        Counterflow,
        [Description("Parallelflow")]
        Parallelflow,
        [Description("Crossflow")]
        Crossflow
    }
}
