/*
 * Extends a vessel internal with the shell section it sits in and a distance where an entered
 * value takes precedence over a calculated one.
 */
namespace ValmeDor.Calc
{
    public class ColumnInternal : VesselInternal
    {
        public VesselShellSection VesselShellSection { get; set; }
        public double? Distance => this.DistanceInput ?? this.DistanceCalc;
        public double? DistanceInput { get; set; }
        public double? DistanceCalc { get; set; }
    }
}
