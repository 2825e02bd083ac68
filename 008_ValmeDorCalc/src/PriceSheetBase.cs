/*
 * Holds the base price per pound and minimum price shared by the price sheets; ScalePrices
 * multiplies both by one factor and leaves nulls null.
 */
namespace ValmeDor.Calc
{
    public abstract class PriceSheetBase
    {
        #region Public properties

        public double? BasePricePerLb { get; set; }

        public double? MinimumPrice { get; set; }

        #endregion

        #region Internal methods

        internal void ScalePrices(double factor)
        {
            BasePricePerLb = BasePricePerLb * factor;
            MinimumPrice = MinimumPrice * factor;
        }

        #endregion
    }
}
