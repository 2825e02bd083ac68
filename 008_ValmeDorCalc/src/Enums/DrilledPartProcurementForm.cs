/*
 * Form in which a drilled part is procured; Rough is 0 and the default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum DrilledPartProcurementForm
    {
        [Description("Rough")]
        Rough,

        [Description("Finished")]
        Finished,
        [Description("Plate")]
        Plate,
        [Description("Forging")]
        Forging
    }
}
