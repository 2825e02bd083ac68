/*
 * Program (0, the default), Concentric (1) and Eccentric (2); ConeType starts with the same names
 * and numbers.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum ExchangerService
    {
        [Description("Program")]
        Program,

        [Description("Concentric")]
        Concentric,

        [Description("Eccentric")]
        Eccentric
    }
}
