/*
 * Estimates weight and cost of aluminum tube spacer bars. Weight is the product of support beam
 * count, tube row width, row count, a 2.05 factor and the weight per linear distance; cost
 * multiplies that weight by an aluminum price and the shop site's material factor. Nullable
 * arithmetic lets any missing input turn the result null.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts;

public class TubeSpacerBars : Part
{
    public override string Id => "tube_spacers";

    public override string MetricFinishedDimensions => "";
    public override string UsFinishedDimensions => "";
    public override string Name => "Tube Spacers";

    public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;

    public override string MaterialSpec => "Aluminum";

    internal double AluminumPricePerPound { get; set; } = 2;

    public int? TubeRows { get; set; }

    public double? TubeRowWidth { get; set; }

    public int? TubeSupportBeamCount { get; set; }

    public double? WeightPerLinearDistance { get; set; } = 0.01;

    internal override void CalcCost()
    {
        // If the rough weight is null, the product stays null and the per-exchanger cost falls
        // back to 0 below.
        double? costCalculation = AluminumPricePerPound * WeightRoughPerExch;
        // The shop site's carbon steel factor is the one applied, even though the material is
        // aluminum.
        double alumFactor = HeatExch.ShopSite.CarbonSteelMaterialFactor;
        costCalculation = costCalculation * alumFactor;
        CostCalcPerExch = costCalculation ?? 0;

        Emissions_Factor_Input = AirCoolerEmissionFactors.AluminumHighFins;
    }

    internal override void CalcWeight()
    {
        SetUserDefinedProperties();

        double? tubeSpacerCrossMeasure =
            TubeSupportBeamCount
            * TubeRowWidth;
        double? approxNumberOfTubeRows = TubeRows;

        // Example: 3 beams × width 8 = 24, times 6 rows = 144, times 2.05 = 295.2, and times the
        // default 0.01 gives a weight of 2.952.
        double? aluminumBarsWeight =
            tubeSpacerCrossMeasure
            * approxNumberOfTubeRows
            * 2.05;

        WeightFinishedSingleCalc =
            aluminumBarsWeight
            * WeightPerLinearDistance;
        WeightRoughSingleCalc = WeightFinishedSingleCalc;
    }
}
