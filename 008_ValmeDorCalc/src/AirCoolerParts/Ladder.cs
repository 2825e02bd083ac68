/*
 * Gives the caged access ladder a weight from its length and a weight per foot, with the rough
 * weight equal to the finished weight. PartCountPerExch is fixed at 0.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class Ladder : AirCoolerStructuralSteelPart
    {
        public override string Id => "ladder";
        public override string MetricFinishedDimensions => this.LengthFeet.ToMeter() ?? "";
        public override string UsFinishedDimensions => this.LengthFeet.ToFt() ?? "";
        public override PartProcurementForm ProcurementForm => PartProcurementForm.Unspecified;
        public override string Name { get; set; } = "Caged Access Ladder";
        /// <summary>
        /// A held length entered by the user overrides the calculated length.
        /// </summary>
        public double? LengthFeet => this.LengthFeetHold ?? this.LengthFeetCalc;
        public double? LengthFeetCalc { get; internal set; }
        public double? LengthFeetHold { get; set; }
        /// <summary>
        /// Weight per foot of ladder, 48 by default, so a 20 ft ladder weighs 960.
        /// </summary>
        public double? WeightPerFoot { get; set; } = (double)48;
        public override int? PartCountPerExch => 0;
        public override string MaterialSpec => "Galvanized Steel";

        internal override void CalcWeight()
        {
            this.SetUserDefinedProperties();
            double? lengthFeet = this.LengthFeet;
            double? weightPerFoot = this.WeightPerFoot;
            double? weightFinished;
            // If either the length or the weight per foot is missing, the finished weight is left
            // missing.
            if (!(lengthFeet.HasValue & weightPerFoot.HasValue))
            {
                weightPerFoot = new double?();
                weightFinished = weightPerFoot;
            }
            else
                weightFinished = new double?(lengthFeet.GetValueOrDefault() * weightPerFoot.GetValueOrDefault());
            this.WeightFinishedSingleCalc = weightFinished;
            // The rough weight is read back through WeightFinishedSingle, so a held finished
            // weight carries over to the rough weight.
            this.WeightRoughSingleCalc = this.WeightFinishedSingle;
        }
    }
}
