/*
 * Holds one stress, two pressures and three lengths for the unflanged tubesheet case, each tagged
 * with its unit category.
 */
namespace ValmeDor.ViewModels
{
    public class TubesheetHrUnflangedCodeCalcViewModel : MeasurableViewModel
    {
        [Stress] public double? Sfe { get; set; }
        [Press] public double? Ps { get; set; }
        [Press] public double? Pt { get; set; }
        [Length] public double? DE { get; set; }
        [Length] public double? hr { get; set; }
        [Length] public double? h_min { get; set; }
    }
}
