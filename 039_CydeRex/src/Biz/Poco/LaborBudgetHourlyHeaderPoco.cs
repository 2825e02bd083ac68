/*
 * Maps a row of LaborBudgetHourlyHeader, one weekly labor budget for a store identified by sales
 * year and week. It holds a sales projection, a labor goal and an average hourly rate, plus one
 * integer per weekday. LaborBudgetHourlyPoco rows carry the same BudgetId name.
 */
using Dapper.Contrib.Extensions;

namespace CydeRex.Biz.Poco
{
    [Table("LaborBudgetHourlyHeader")]
    public class LaborBudgetHourlyHeaderPoco
    {
        /// <summary>
        /// BudgetId is the Dapper.Contrib [Key], so Insert omits it and returns the generated id.
        /// </summary>
        [Key]
        public int BudgetId { get; set; }
        public int SalesYear { get; set; }
        public int SalesWeek { get; set; }
        public short StoreId { get; set; }
        public int SalesProjection { get; set; }
        public decimal LaborGoal { get; set; }
        public decimal AverageHourlyRate { get; set; }
        /// <summary>
        /// Seven separate columns, Monday through Sunday, each an integer.
        /// </summary>
        public int MondayDist { get; set; }
        public int TuesdayDist { get; set; }
        public int WednesdayDist { get; set; }
        public int ThursdayDist { get; set; }
        public int FridayDist { get; set; }
        public int SaturdayDist { get; set; }
        public int SundayDist { get; set; }
    }
}
