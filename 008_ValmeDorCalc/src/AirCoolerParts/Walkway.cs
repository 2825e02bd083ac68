/*
 * Base for galvanized walkway steel parts, whose weight is length times weight per foot and whose
 * displayed dimension is that length in either unit system. By default no walkway is counted per
 * exchanger.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts;
public abstract class Walkway : AirCoolerStructuralSteelPart
{
    public override string MetricFinishedDimensions => LengthFeet.ToMeter() ?? "";

    public override string UsFinishedDimensions => LengthFeet.ToFt() ?? "";

    public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;

    public double? LengthFeet { get; set; }
    public double? WeightPerFoot { get; set; }

    public override int? PartCountPerExch { get; set; } = 0;

    public override string MaterialSpec => "Galvanized Steel";

    internal override void CalcWeight()
    {
        SetUserDefinedProperties();
        // If either factor is null, the weight is null. Example: 20 ft × 15 per foot = 300.
        WeightFinishedSingleCalc = LengthFeet * WeightPerFoot;
        WeightRoughSingleCalc = WeightFinishedSingle;
    }
}
