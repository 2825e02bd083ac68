/*
 * One price-sheet row: a width and thickness bound and the factor applied to the base price.
 */
namespace ValmeDor.Calc
{
    public class PricePoint
    {
        #region Public properties

        public double? Width { get; set; }

        public double? Thickness { get; set; }

        public double PriceFactor { get; set; } = 1;

        #endregion
    }
}
