/*
 * Prices flanged items by weight. Each sheet holds a base price per pound, a minimum price and
 * rows of pressure-class factors keyed by nominal size. GetPrice picks the row for a nominal size
 * and takes the factor for the flange design. It multiplies that factor by the base price and the
 * weight, and uses the minimum price as the floor.
 */
using ValmeDor.Calc.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public class FlangedPriceSheet : PriceSheetBase
    {
        #region Public properties

        public List<FlangedPriceItem> FlangedPriceItem { get; set; } = new List<FlangedPriceItem>();

        #endregion

        #region Public methods

        public void AddNewFlangedPriceItem()
        {
            this.FlangedPriceItem.Add(
                new FlangedPriceItem()
                {
                    Factor150 = 1,
                    Factor300 = 1,
                    Factor1500 = 1,
                    Factor600 = 1,
                    Factor2500 = 1,
                    Factor900 = 1
                }
                );
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Picks the row with the smallest NominalSize at or above the requested size, or the
        /// largest row when the request exceeds them all. Example: with rows at 2, 4 and 8, size 5
        /// takes the 8 row, and size 10 also takes it. A Class300 factor of 1.2 with a base of 3
        /// per lb and weight 100 gives 360 before the minimum is applied.
        /// </summary>
        internal double? GetPrice(double? weight, FlangeDesign flangeDesigns, double? nominalSize)
        {
            // Without a weight or size, the result is the base price times the weight, with no
            // minimum floor; a null weight gives null.
            if (!weight.HasValue || !nominalSize.HasValue) { return BasePricePerLb * weight; }
            var results = FlangedPriceItem.OrderBy(x => x.NominalSize).ToList();
            var first = results.FirstOrDefault(x => x.NominalSize >= nominalSize) ?? results.LastOrDefault();
            // Reached only when the sheet has no rows; a missing base price then yields null.
            if(first == null)
            {
                if (!BasePricePerLb.HasValue) { return null; }
                return OptimizerMath.Max(BasePricePerLb * weight, MinimumPrice);
            }

            // Designs other than the six listed classes keep a factor of 1.
            double? factorPerLb = 1;
            if (flangeDesigns == FlangeDesign.Class150) { factorPerLb = first.Factor150; };
            if (flangeDesigns == FlangeDesign.Class300) { factorPerLb = first.Factor300; };
            if (flangeDesigns == FlangeDesign.Class600) { factorPerLb = first.Factor600; };
            if (flangeDesigns == FlangeDesign.Class900) { factorPerLb = first.Factor900; };
            if (flangeDesigns == FlangeDesign.Class1500) { factorPerLb = first.Factor1500; };
            if (flangeDesigns == FlangeDesign.Class2500) { factorPerLb = first.Factor2500; };
            return OptimizerMath.Max(factorPerLb * BasePricePerLb * weight, MinimumPrice);
        }

        #endregion
    }

    public class FlangedPriceItem
    {
        #region Public properties

        public double? NominalSize { get; set; }

        public double? Factor150 { get; set; } = 1;

        public double? Factor300 { get; set; } = 1;

        public double? Factor600 { get; set; } = 1;

        public double? Factor900 { get; set; } = 1;

        public double? Factor1500 { get; set; } = 1;

        public double? Factor2500 { get; set; } = 1;
        
        #endregion
    }
}
