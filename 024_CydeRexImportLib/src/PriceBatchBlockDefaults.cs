/*
 * Holds the starting PriceMult of 1 that PriceBatchBlock copies in SetDefaults and restores for a
 * blank pricemult field; PricePM and StartDate are not read by PriceBatchBlock.
 */
using System;

namespace CydeRex.ImportLib
{
    public class PriceBatchBlockDefaults
    {
        #region Properties

        public short PriceMult { get; set; }

        public DateTime StartDate { get; set; }

        #endregion Properties

        #region Methods

        #region constructor

        public PriceBatchBlockDefaults()
        {
            PricePM = "A";
            PriceMult = 1;
        }
        public string PricePM { get; set; }
        #endregion constructor

        #endregion Methods

    }
}
