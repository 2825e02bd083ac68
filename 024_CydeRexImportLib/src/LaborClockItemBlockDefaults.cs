/*
 * Supplies the starting values LaborClockItemBlock copies in SetDefaults: an empty ClockCode and
 * PayCodeName, a fixed sentinel date that Validate reads as a missing shift date, and
 * CalculateShiftLength true, so length is derived from pay period times unless a shiftlength field
 * arrives.
 */
using System;

namespace CydeRex.ImportLib
{
    public class LaborClockItemBlockDefaults
    {
        #region Properties

        public string ClockCode { get; set; }

        public short StoreId { get; set; }

        public DateTime ShiftDate { get; set; }

        public DateTime PayPeriodStart { get; set; }

        public DateTime PayPeriodEnd { get; set; }

        public bool CalculateShiftLength { get; set; }

        public string PayCodeName { get; set; }

        #endregion Properties

        #region Methods

        #region Constructors

        public LaborClockItemBlockDefaults()
        {
            ClockCode = PayCodeName = "";
            ShiftDate = PayPeriodStart = PayPeriodEnd = (new DateTime(1900, 1, 1));
            CalculateShiftLength = true;
        }

        #endregion Constructors

        #endregion Methods

    }
}
