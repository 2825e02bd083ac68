using Dapper.Contrib.Extensions;

namespace CydeRex.Biz.Poco
{
    /// <summary>
    /// Four [Key] properties make one row per year, week, store and department; Insert omits all
    /// four.
    /// </summary>
    [Table("LaborBudgetSalary")]
    public class LaborBudgetSalaryPoco
    {
        [Key]
        public int SalesYear { get; set; }
        [Key]
        public int SalesWeek { get; set; }
        [Key]
        public short StoreId { get; set; }
        [Key]
        public int LaborDepartmentId { get; set; }
        /// <summary>
        /// Whole hours per day; fractions cannot be stored.
        /// </summary>
        public int MondayHrs { get; set; }
        public int TuesdayHrs { get; set; }
        public int WednesdayHrs { get; set; }
        public int ThursdayHrs { get; set; }
        public int FridayHrs { get; set; }
        public int SaturdayHrs { get; set; }
        public int SundayHrs { get; set; }
    }
}
