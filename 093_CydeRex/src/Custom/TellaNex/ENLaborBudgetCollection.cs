using System.Collections.Generic;
using CydeRex.Biz.Poco;

namespace CydeRex.Custom.TellaNex
{
    /// <summary>
    /// The labour budgets (one header per store and sales week) that the labour budget entry
    /// screen holds.
    /// </summary>
    public class ENLaborBudgetCollection : List<LaborBudgetHourlyHeaderPoco>
    {
    }
}
