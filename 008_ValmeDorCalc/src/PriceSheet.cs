/*
 * Prices items from a grid of width and thickness rows. It scales the base price per pound by the
 * matched row's factor and floors the total at the minimum price.
 */
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public class PriceSheet : PriceSheetBase
    {
        #region Public properties

        public List<PricePoint> PricePoints { get; set; } = new List<PricePoint>();

        #endregion

        #region Public methods

        public void AddNewPricingRow()
        {
            PricePoints.Add(new PricePoint());
        }

        #endregion

        #region Internal methods

        internal double? GetPrice(double? width, double? thickness, double? weight)
        {
            return OptimizerMath.Max(GetPricePerLb(width, thickness) * weight, MinimumPrice);
        }

        /// <summary>
        /// Takes the rows, in list order, whose width is at or above the request, or all rows at
        /// the largest width if none is wide enough. From those it takes the first row thick
        /// enough, else the last one. Example: with rows at (10, 0.5), (10, 1) and (20, 1), width
        /// 12 and thickness 0.8 pick (20, 1).
        /// </summary>
        internal double? GetPricePerLb(double? width, double? thickness)
        {
            if (!width.HasValue || !thickness.HasValue) { return BasePricePerLb; }
            var result = this.PricePoints.Where(x => x.Width >= width).ToList();
            if (!result.Any())
            {
                var maxWidth = PricePoints.Max(x => x.Width);
                result = PricePoints.Where(x => x.Width == maxWidth).ToList();
            }
            PricePoint point = result.FirstOrDefault(x => x.Thickness >= thickness) ?? result.LastOrDefault();
            if(point is null) { return BasePricePerLb; }
            double factorPerLb = point.PriceFactor;
            return factorPerLb * BasePricePerLb;
        }

        #endregion        
    }
}
