/*
 * Represents weld filler metal as a Part. Its display strings show the rough total weight in
 * pounds or kilograms. CalculateCost treats the filler metal as one part per exchanger, takes the
 * finished weight from the weight already counted in the BOM, and scales both rough weight and
 * cost by the shop's FillerMetalWeightFactor.
 */
using System;
using System.Collections.Generic;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    public class WeldFillerMetal : Part
    {
        public override string UsFinishedDimensions
        {
            get
            {
                // A null rough weight displays as "0 lbs".
                return $"{Math.Round(WeightRoughTotal ?? default(double))} lbs";
            }
        }
        public override string MetricFinishedDimensions
        {
            get
            {
                // 0.453592 converts pounds to kilograms; for example, 100 lb shows as "45 kg".
                return string.Format("{0} kg", Math.Round((WeightRoughTotal * 0.453592).GetValueOrDefault(), 0));
            }
        }

        internal void CalculateCost(double? totalWeldWeightPerExch, double? weightIncludedInBOMPerExch, double? pricePerExchExcludingAdditonalMaterials, HeatExchanger heatExch)
        {
            SetUserDefinedProperties();
            HeatExch = heatExch;
            PartCountPerExch = 1;
            WeightFinishedSingleCalc = weightIncludedInBOMPerExch;
            // A null total weld weight or price leaves the rough weight or cost null.
            WeightRoughSingleCalc = totalWeldWeightPerExch * ShopConfiguration.FillerMetalWeightFactor;
            CostCalcPerExch = pricePerExchExcludingAdditonalMaterials * ShopConfiguration.FillerMetalWeightFactor;
        }
    }
}
