/*
 * Estimates bolt-up labor for flanged pipe joints. CalcLaborHours first sets a size multiplier and
 * a flange class multiplier. It multiplies them with the base rate, the quantity and the optional
 * lip seal factor into a contract cost. It converts that cost to hours, scaled for hydrotest
 * blinds and plant productivity, and appends one installation activity. Every call adds a new
 * activity to the shared list.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Installation;
using ValmeDor.Calc.Parts;
using ValmeDor.Data;

namespace ValmeDor.Calc.PipingParts
{
    internal class FlangedJoint : PipeJoint
    {
        internal FlangedJoint(double nomSize, FlangeDesign ansiFlangeRating, int quantity, PlantSite plant, bool isLipSeal = false)
        {
            BaseUnitRate = 70;
            NominalSize = nomSize;
            AnsiFlangeRating = ansiFlangeRating;
            Quantity = quantity;
            IsLipSeal = isLipSeal;
            Plant = plant;
        }

        internal FlangeDesign AnsiFlangeRating { get; set; }
        internal Part FirstPart { get; set; }
        internal Part SecondPart { get; set; }
        internal bool IsLipSeal { get; set; }
        internal PlantSite Plant { get; set; }
        internal double LipSealMultiplier { get; set; } = 20;
        private double FlangeRatingMultiplier { get; set; }
        private double? SizeMultiplier { get; set; }
        internal bool IsHydrotestBlind { get; set; }
        internal double? LaborHours { get; set; }

        internal override void CalcLaborHours()
        {
            CalcSizeMultiplier();
            CalcFlangeRatingMultiplier();
            // Example: NPS 60, Class300, quantity 2 and no lip seal give 70 × 7.75 × 1.15 × 2 =
            // 1247.75; a lip seal multiplies that by 20. A null SizeMultiplier makes the cost
            // null.
            ContractCost = BaseUnitRate * SizeMultiplier * FlangeRatingMultiplier * Quantity * (IsLipSeal ? LipSealMultiplier : 1);
            double divisor = 60;
            double boltupMultiplier = IsHydrotestBlind ? 2 : 1;
            // Continuing the example, 1247.75 / 60 ≈ 20.8 hours, doubled to about 41.6 for a
            // hydrotest blind, then divided by the plant productivity factor; a null Plant makes
            // the hours null.
            LaborHours = (ContractCost / divisor) * boltupMultiplier / Plant?.ProductivityFactor;

            Activities.Add(new InstallationActivity()
            {
                TotalLaborHours = LaborHours,
                Name = "Flange Boltup",
                LaborRate = Plant?.LaborerRate,
                UsFinishedDimensions = NominalSize + " NPS, " + AnsiFlangeRating.Description(),
                MetricFinishedDimensions = PipeStandardConverter.Convert(NominalSize, "DN") + " DN, " + AnsiFlangeRating.Description(),
                TotalCount = 1
            });
        }

        private void CalcSizeMultiplier()
        {
            // Up to NPS 48 the rate comes from the first table entry whose NPS is at or above the
            // size, so an in-between size takes that entry's rate. Larger sizes use the linear
            // formula, e.g. NPS 60 gives 0.125 × 60 + 0.25 = 7.75.
            if (NominalSize <= 48)
                SizeMultiplier = RefData.PipePrefabUnitRateSizeList.Find(x => x.NPS >= NominalSize).FLANGED_JOINT;
            else
                SizeMultiplier = 0.125 * NominalSize + 0.25;
        }

        private void CalcFlangeRatingMultiplier()
        {
            switch (AnsiFlangeRating)
            {
                case FlangeDesign.Class150:
                    FlangeRatingMultiplier = 1;
                    break;
                case FlangeDesign.Class300:
                    FlangeRatingMultiplier = 1.15;
                    break;
                case FlangeDesign.Class600:
                    FlangeRatingMultiplier = 1.3;
                    break;
                case FlangeDesign.Class900:
                    FlangeRatingMultiplier = 1.5;
                    break;
                case FlangeDesign.Class1500:
                    FlangeRatingMultiplier = 2;
                    break;
                case FlangeDesign.Class2500:
                    FlangeRatingMultiplier = 2.5;
                    break;
                case FlangeDesign.Custom:
                    FlangeRatingMultiplier = 2.5;
                    break;
                default:
                    // Any FlangeDesign value not listed above stops the calculation with an
                    // exception.
                    throw new System.InvalidOperationException($"Invalid flange design {AnsiFlangeRating.Description()}");
            }
        }
    }
}
