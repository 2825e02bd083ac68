/*
 * Editions named in ComponentAccess attributes. None comes first, so it is the default value 0,
 * and Personal is 4.
 */
using System.ComponentModel;

namespace QuabeRa.Core.Enums
{
    public enum SoftwareNameType
    {
        [Description("None")]
        None,
        [Description("Express")]
        Express,
        [Description("Professional")]
        Professional,
        [Description("Expert")]
        Expert,
        [Description("Personal")]
        Personal
    }
}
