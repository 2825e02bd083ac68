using System;
using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using System.Linq;

namespace ValmeDor.Calc.PipingParts
{
    /// <summary>
    /// This is a special case PipeFitting derived from the HTRI tee equations.  Since they already calculated a flowthwough,
    /// which is fine, we won't try to find something else.  Also, while in YoYo "Run_Selected_Exchanger", there is a hack, that
    /// identifies these as being either shell or channel connections and removing them from consideration in the connection process,
    /// because connection with the nozzle matches a better fit.
    /// </summary>
    internal class StraightTee : PipeFitting
    {
        internal StraightTee(Material matName, double nominalSize, double designPress, double designTemp, double corrAllow, HeatExchanger heatExch)
            : base(matName, nominalSize, designPress, designTemp, corrAllow)
        {
            this.HeatExch = heatExch;
            this.Name = "Straight tee";
        }

        /// <summary>
        /// Run center distance.  This is the length of the run member from center to end.
        /// </summary>
        internal double C { get; private set; } = 0;

        /// <summary>
        /// Run length distance.  This is the length of the run member between the insides of the branches.
        /// </summary>
        internal double M { get; private set; } = 0;

        private void CalcDimensions()
        {
            this.CalcOutsidediam();
            this.CalcThickness();

            // C is rounded up to the next 1/8 inch. For example, 6 NPS gives 0.6971 × 6 + 1.2403 =
            // 5.4229, which rounds up to 5.5 in.
            this.C = Math.Ceiling((0.6971 * this.NominalSize.Value + 1.2403) * 8) / 8;
            // From 42 NPS up, M is 2 in shorter than C. Below that, M equals C.
            this.M = (this.NominalSize >= 42) ? (this.C - 2.0) : this.C;
            // The flow length covers the full run, which is twice the center-to-end distance,
            // converted to feet. For example, C = 5.5 in gives about 0.917 ft.
            this.FlowLengthFeet = 2.0 * this.C / 12.0;
        }

        public override string MetricFinishedDimensions
        {
            get { return $"{PipeStandardConverter.Convert(this.NominalSize, "DN")} DN"; }
        }

        public override string UsFinishedDimensions
        {
            get { return $"{this.NominalSize} NPS"; }
        }

        /// <summary>
        /// No default weights are in the spreadsheet.  However, this calculation uses the mathematical shoulders from a 45 tee.
        /// </summary>
        internal override void CalcWeight()
        {
            // This sets OutsideDiameter, Thickness and C, which the weight formula depends on, so
            // it must run first.
            this.CalcDimensions();
            // This is the annular cross-section, (OD² minus ID²) times pi over 4, over a run
            // length of 2C, times the density, times 2.2.
            this.WeightFinishedSingleCalc = 2.2 * (this.OutsideDiameter * this.OutsideDiameter - (this.OutsideDiameter - ((double)2 * this.Thickness)) * (this.OutsideDiameter - ((double)2 * this.Thickness))) * 2 * this.C * Math.PI / 4 * this.Material.Density;
        }

        internal override void CalcCost()
        {
            // This relies on CalcWeight having already filled WeightFinishedSingle.
            this.CostCalcSingle = this.GetTeeMatCost(this.NominalSize.Value) * WeightFinishedSingle.Value;
        }

        protected internal double GetTeeMatCost(double nomSize)
        {
            // The forging cost is used only when there is no small tee cost. Using it adds a
            // design message rather than a warning.
            if (!this.Material.SmallTeeCost.HasValue)
            {
                if (this.Material.ForgingCost.HasValue)
                {
                    this.Messages.Design.Add("Piping material cost for " + this.Material.Name + " is not found in the materials database.  Piping material estimate is based on the forging cost.");
                    return (double)this.Material.ForgingCost;
                }
            }

            if (!this.Material.SmallTeeCost.HasValue)
            {
                this.Messages.Warning.Add("Piping material cost for " + this.Material.Name + " is not found in the materials database.  Specify tee or forging material cost in the material manager.");
                // If neither cost is set, the tee costs 0 and a warning is raised.
                return 0;
            }
            return (double)this.Material.SmallTeeCost;
        }

    }
}
