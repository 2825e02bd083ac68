using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum GasketColumn
    {
        [Description("Column I")]
        I,

        [Description("Column II")]
        II,
        [Description("Middle")]
        Middle,
        [Description("Narrow")]
        Narrow
    }
}
