/*
 * A COM-visible data holder for one cost line, with a name, labor hours and labor, material,
 * indirect and subtotal amounts, all settable by callers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValmeDor
{
    [ComVisible(true)]
    [Guid("BC97E284-9F0F-4ADF-856B-2AE9630601EF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ValmeDor.CostItem")]
    public class CostItem : ICostItem
    {
        public string Name { get; set; }
        public double LaborHours { get; set; }
        public double LaborCost { get; set; }
        public double MaterialCost { get; set; }
        public double IndirectCost { get; set; }
        /// <summary>
        /// Nothing here sums the other amounts, so callers fill the subtotal themselves.
        /// </summary>
        public double CostSubTotal { get; set; }
    }
}
