using ValmeDor.Calc.Installation;
using ValmeDor.Data;
using System;

namespace ValmeDor.Calc.PipingParts
{
    /// <summary>
    ///     Defines the <see cref="ConcentricReducer" />
    /// </summary>
    internal class ConcentricReducer : PipeFitting
    {
        /// <summary>
        /// The large-end size goes to the base class as NominalSize. The small end is stored
        /// separately.
        /// </summary>
        internal ConcentricReducer(Material matName, double nomSizeLargeEnd, double nomSizeSmallEnd, double designPress,
             double designTemp, double corrAllow, HeatExchanger heatExch)
             : base(matName, nomSizeLargeEnd, designPress, designTemp, corrAllow)
        {
            // HeatExch must be set before CalcWeight, because the small-end Pipe is built with it.
            HeatExch = heatExch;
            NominalSizeSmallEnd = nomSizeSmallEnd;
            Name = "Concentric reducer";
        }

        /// <summary>
        ///     Gets or sets the NominalSizeSmallEnd
        /// </summary>
        internal double NominalSizeSmallEnd { get; set; }

        /// <summary>
        /// Gets or sets the OutsideDiameterSmallEnd
        /// </summary>
        internal double OutsideDiameterSmallEnd { get; set; }

        #region user display

        /// <summary>
        ///     'DN##' text for ui grid
        /// </summary>
        public override string MetricFinishedDimensions => $"{PipeStandardConverter.Convert(NominalSize, "DN")} DN x {PipeStandardConverter.Convert(NominalSizeSmallEnd, "DN")} DN";

        /// <summary>
        ///     'NPS1.5' text for ui grid
        /// </summary>
        public override string UsFinishedDimensions => $"{NominalSize} NPS x {NominalSizeSmallEnd} NPS";

        #endregion

        /// <summary>
        /// The flow length comes from the large-end size, so NominalSize must be set.
        /// </summary>
        private void CalcDimensions()
        {
            #region Calc flow length

            // The table length is in inches, and this converts it to feet.
            FlowLengthFeet = AsmeB16Length() / 12;

            #endregion
            CalcOutsidediam();
            CalcThickness();
        }

        #region weight

        /// <summary>
        ///     Calculates the weight of the reducer
        /// </summary>
        internal override void CalcWeight()
        {

            // CalcDimensions already calculates thickness and the large-end OD.
            CalcDimensions();

            #region Calc density

            // Unlike the elbow, the reducer weight gets no density uplift.
            double densityFactor = 1.000;

            // Thickness is recalculated here after CalcDimensions, so the same calculation runs
            // twice.
            CalcThickness();
            Pipe shellConeSmallEnd = new Pipe(this.Material, null, NominalSizeSmallEnd, DesignPress, 
                this.DesignTemp.GetValueOrDefault(), 1, CorrosionAllowance, HeatExch);
            // OutsideDiameterSmallEnd is read from the new Pipe after CalcOutsidediam runs on it.
            shellConeSmallEnd.CalcOutsidediam();
            OutsideDiameterSmallEnd = shellConeSmallEnd.OutsideDiameter;

            // These are mean squared diameters over the cone rather than areas; the π/4 factor is
            // applied in the weight line.
            double areaLargeEnd = (OutsideDiameter * OutsideDiameter + OutsideDiameter * OutsideDiameterSmallEnd
                + OutsideDiameterSmallEnd * OutsideDiameterSmallEnd) / 3;
            // The inner term uses both end ODs less the wall, so the weight follows the taper.
            double? innerLarge = OutsideDiameter - 2 * Thickness;
            double? innerSmall = OutsideDiameterSmallEnd - 2 * Thickness;
            double? areaSmallEnd = (innerLarge * innerLarge + innerLarge * innerSmall + innerSmall * innerSmall) / 3;
            double? areaNetRing = areaLargeEnd - areaSmallEnd;

            // The weight is null if Thickness or Density is null. WeightRoughSingleCalc is left
            // unchanged here.
            WeightFinishedSingleCalc = densityFactor * areaNetRing * FlowLengthFeet * 12 * Math.PI / 4 * this.Material.Density;

            #endregion

        }

        /// <summary>
        /// Calculates the cost of the single concentric reducer
        /// <remarks></remarks>
        /// </summary>
        internal override void CalcCost()
        {
            // Throws if WeightFinishedSingle or NominalSize is null. With no cost data the cost is
            // zero rather than null.
            CostCalcSingle = WeightFinishedSingle.Value * GetReducerMatCost(NominalSize.Value);
        }

        /// <summary>
        /// Gets the cost of the reducer
        /// </summary>
        protected internal double GetReducerMatCost(double nomSize)
        {
            // This follows the same fallback as Elbow.GetElbowMatCost, using the elbow cost first
            // and then the forging cost.
            if (Material.SmallElbowCost == null)
            {
                if (Material.ForgingCost != null)
                {
                    Messages.Design.Add($"Piping material cost for {Material.Name} is not found in the materials database.  Piping material estimate is based on the forging cost.");
                    return (double)Material.ForgingCost;
                }
            }
            if (Material.SmallElbowCost == null)
            {
                Messages.Warning.Add($"Piping material cost for {Material.Name} is not found in the materials database.  Specify elbow or forging material cost in the material manager.");
                // Returns zero instead of null, so the reducer shows zero cost alongside the
                // warning.
                return 0;
            }
            return (double)Material.SmallElbowCost;
        }

        #endregion

        /// <summary>
        /// Lengths are in inches and chosen by the first band whose upper limit is not below the
        /// nominal size. For example, NPS 3.5 falls in the 4.0 band and gets 4.0.
        /// </summary>
        private double AsmeB16Length()
        {
            // Ref: ASME B16.9, table 7

            if (NominalSize <= 0.75)
                return 1.5;
            // Sizes between the listed NPS values fall into the next band up.
            if (NominalSize <= 1.25)
                return 2.0;
            if (NominalSize <= 1.5)
                return 2.5;
            if (NominalSize <= 2.0)
                return 3.0;
            if (NominalSize <= 3.0)
                return 3.5;
            if (NominalSize <= 4.0)
                return 4.0;
            if (NominalSize <= 5.0)
                return 5.0;
            if (NominalSize <= 6.0)
                return 5.5;
            if (NominalSize <= 8.0)
                return 6.0;
            if (NominalSize <= 10.0)
                return 7.0;
            if (NominalSize <= 12.0)
                return 8.0;
            if (NominalSize <= 14.0)
                return 13.0;
            if (NominalSize <= 16.0)
                return 14.0;
            if (NominalSize <= 18.0)
                return 15.0;
            if (NominalSize <= 24.0)
                return 20.0;
            if (NominalSize <= 44.0)
                return 24.0;
            // Anything above 44, or a null NominalSize, returns 28.
            return 28.0;
        }

    }
}
