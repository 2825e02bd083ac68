/*
 * Maps a LaborScheduleItem row with the same department, store, date and minutes fields as
 * LaborClockItemPoco, but no pay code.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    [Table("LaborScheduleItem")]
    public class LaborScheduleItemPoco
    {
        public int LaborDepartmentId { get; set; }
        public short StoreId { get; set; }
        public DateTime ShiftDate { get; set; }
        /// <summary>
        /// A double, so fractional minutes are kept.
        /// </summary>
        public double ShiftLengthMins { get; set; }

    }
}
