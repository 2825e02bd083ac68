/*
 * Stock forms for rolled parts, flat, rolled or coil, with Flat at zero and so the default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum RolledPartProcurementForm
    {
        [Description("Flat")]
        Flat,
        [Description("Rolled")]
        Rolled,
        [Description("Wide Coil")]
        WideCoil,
        [Description("Narrow Coil")]
        NarrowCoil
    }
}
