/*
 * Maps one LaborBudgetHourly row, which gives a labor department's average distribution and SPLH
 * goal under a budget.
 */
using Dapper.Contrib.Extensions;

namespace CydeRex.Biz.Poco
{
    [Table("LaborBudgetHourly")]
    public class LaborBudgetHourlyPoco
    {
        /// <summary>
        /// BudgetId has no key attribute, so Insert writes it exactly as set.
        /// </summary>
        public int BudgetId { get; set; }
        public int LaborDepartmentId { get; set; }
        public decimal AverageDistro { get; set; }
        public decimal SPLHGoal { get; set; }   
    }
}
