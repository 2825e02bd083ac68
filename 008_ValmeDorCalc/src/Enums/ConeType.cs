using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    /// <summary>
    /// Program lets the tool choose the cone form.
    /// </summary>
    public enum ConeType
    {
        [Description("Program")]
        Program,

        [Description("Concentric")]
        Concentric,

        [Description("Eccentric")]
        Eccentric
    }
}
