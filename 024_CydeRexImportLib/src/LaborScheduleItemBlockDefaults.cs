/*
 * Supplies the starting values LaborScheduleItemBlock copies in SetDefaults: ScheduleCode -1,
 * which Validate rejects, the sentinel date for shift date, start and end, a zero ShiftLength and
 * CalculateShiftLength true. Its StoreId is not read; the block takes StoreId from its options.
 */
using System;

namespace CydeRex.ImportLib
{
    public class LaborScheduleItemBlockDefaults
    {
        #region Properties

        public int ScheduleCode { get; set; }

        public short StoreId { get; set; }

        public DateTime ShiftDate { get; set; }

        public DateTime ShiftStart { get; set; }

        public DateTime ShiftEnd { get; set; }

        public bool CalculateShiftLength { get; set; }
        public double ShiftLength { get; set; }

        #endregion Properties

        #region Methods

        #region constructors

        public LaborScheduleItemBlockDefaults()
        {
            ScheduleCode = -1;
            ShiftDate = ShiftStart = ShiftEnd = (new DateTime(1900,1,1));
            CalculateShiftLength = true;
            ShiftLength = 0d;
        }
        #endregion constructors

        #endregion Methods

    }
}
