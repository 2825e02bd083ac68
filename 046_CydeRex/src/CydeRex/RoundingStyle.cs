namespace CydeRex
{
    /// <summary>
    /// NoRounding is 0, so an unset value leaves numbers unrounded.
    /// </summary>
    public enum RoundingStyle
    {
        NoRounding,
        Thousands,
        Millions,
        // Names that callers in other parts use and that no declared member stands for.
        FullRounding,
        Hundreds,
        RoundAll,
        RoundingForAllStores,
        Standard
    }
}
