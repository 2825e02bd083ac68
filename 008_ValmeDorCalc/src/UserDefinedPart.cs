namespace ValmeDor.Calc
{
    /// <summary>
    /// A part priced outside the calculated assemblies; a quoted cost replaces the calculated one.
    /// </summary>
    public class UserDefinedPart
    {
        public UserDefinedPart()
        {

        }

        public string Id { get; set; }

        public double? FinishedWeightSingle { get; set; }
        public double? RoughWeightSingle { get; set; }
        public double? TotalCount { get; set; }

        /// <summary>
        /// Null single weight or count gives a null total weight.
        /// </summary>
        public double? FinishedWeightPerUnit => FinishedWeightSingle * TotalCount;
        public double? RoughWeightPerUnit => RoughWeightSingle * TotalCount;

        public HeatExchanger HeatExch { get; set; }

        public double CostCalcPerUnit { get; set; }
        public double? CostQuotedPerUnit { get; set; }
        private double CostPerUnit => CostQuotedPerUnit ?? CostCalcPerUnit;

        /// <summary>
        /// Value by which cost is multiplied due to a higher cost amount due to a purchasing change.  Value would be default 1 unless change.
        /// </summary>
        public double CostMarkupFactorCalc => HeatExch.ShopSite?.MaterialCostMarkupFactor??1.03;
        public double? CostMarkupFactorHold { get; set; }
        public double CostMarkUpFactor => CostMarkupFactorHold ?? CostMarkupFactorCalc;


        /// <summary>
        /// A held markup factor replaces the calculated one, and a quoted cost replaces the
        /// calculated cost.
        /// </summary>
        public double PricePerUnit => CostMarkUpFactor * CostPerUnit;


    }
}
