/*
 * Read-only COM interface for one cost line: its name, its labor hours, and its labor, material,
 * indirect and subtotal costs.
 */
using System;
using System.Runtime.InteropServices;

namespace ValmeDor
{
    [Guid("03162B8B-1A8C-4160-B338-E29217A3C8C8")]
    [ComVisible(true)]
    public interface ICostItem
    {
        string Name { get; }

        double LaborHours { get; }
        double LaborCost { get; }
        double MaterialCost { get; }
        double IndirectCost { get; }
        double CostSubTotal { get; }
    }
}
