/*
 * Holds lengths and stresses for the flanged case plus one hr result per named flange; a unit
 * change goes to this object first, then to Results.
 */
using System.Collections.Generic;

namespace ValmeDor.ViewModels
{
    public class TubesheetHrFlangedCodeCalcViewModel : MeasurableViewModel
    {
        [Length] public double? hr { get; set; }
        [Length] public double? h_min { get; set; }
        [Stress] public double? Sfe { get; set; }
        [Stress] public double? Sa { get; set; }
        public override void SetUomSystem(Units.UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            Results.SetUomSystem(args);
        }
    
        /// <summary>
        /// Getter-only, so callers add rows instead of replacing the list.
        /// </summary>
        public List<TubesheetHrFlangedResultViewModel> Results { get; } = new List<TubesheetHrFlangedResultViewModel>();
    
    }

    public class TubesheetHrFlangedResultViewModel : MeasurableViewModel
    {
        [Length] public double? hr { get; set; }
        public string FlangeName { get; set; }
    }
}
