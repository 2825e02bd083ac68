using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    /// <summary>
    /// Choice list for the horizontal mounting beam; each member's Description attribute holds the
    /// label shown to the user.
    /// </summary>
    public enum HorizontalMountingBeamRequirement
    {
        [Description("Program")]
        Program,
        [Description("Provided by Fabricator")]
        ProvidedByFabricator,
        [Description("Provided by Others")]
        ProvidedByOthers,
        [Description("None")]
        None
    }
}
