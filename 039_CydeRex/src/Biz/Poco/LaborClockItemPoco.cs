/*
 * Maps a LaborClockItem row: one shift for a labor department and store on a date, its length in
 * minutes and its pay code name.
 */
using Dapper.Contrib.Extensions;
using System;

namespace CydeRex.Biz.Poco
{
    [Table("LaborClockItem")]
    public class LaborClockItemPoco
    {
        public int LaborDepartmentId { get; set; }
        public short StoreId { get; set; }
        public DateTime ShiftDate { get; set; }
        /// <summary>
        /// Held as a double, so the length in minutes can be fractional, for example 90.5.
        /// </summary>
        public double ShiftLengthMins { get; set; }
        public string PayCodeName { get; set; }

    }
}
