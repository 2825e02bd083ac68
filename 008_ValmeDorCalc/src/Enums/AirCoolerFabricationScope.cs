using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    /// <summary>
    /// Whether fabrication covers the whole unit or a new bundle only.
    /// </summary>
    public enum AirCoolerFabricationScope
    {
        [Description("Complete Unit")]
        CompleteUnit,

        [Description("New Bundle")]
        NewBundle,
        [Description("One Piece Bundle And Structure")]
        OnePieceBundleAndStructure,
        [Description("All Bay Components")]
        AllBayComponents,
        [Description("Exclude Fin Tube")]
        ExcludeFinTube
    }
}
