/*
 * Per-import settings for LaborScheduleItemBlock: the starting store id, the default
 * minutes-after-midnight flags, and the lunch rule for spans reaching the duration threshold. The
 * constructor sets nothing, so all start at 0 or false.
 */
namespace CydeRex.ImportLib
{
    public class LaborScheduleItemOptions
    {
        #region Properties
        // looking for deduction options
        public int ShiftDurationForLunchDeductionInMinutes { get; set; }
        public int LunchDeductionInMinutes { get; set; }

        public short StoreId { get; set; }

        public bool CalculateShiftStartFromMinutesAfterMidnight { get; set; }
        public bool CalculateShiftEndFromMinutesAfterMidnight { get; set; }
        #endregion Properties

        #region Methods

        #region constructors

        public LaborScheduleItemOptions()
        {

        }

        #endregion constructors

        #endregion Methods

    }
}
