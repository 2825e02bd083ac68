using Dapper.Contrib.Extensions;

namespace CydeRex.Biz.Poco
{
    /// <summary>
    /// Four [ExplicitKey] properties make one row per year, week, store and department; Insert includes all
    /// four.
    /// </summary>
    [Table("LaborBudgetSalary")]
    public class LaborBudgetSalaryPoco
    {
        [ExplicitKey]
        public int SalesYear { get; set; }
        [ExplicitKey]
        public int SalesWeek { get; set; }
        [ExplicitKey]
        public short StoreId { get; set; }
        [ExplicitKey]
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
