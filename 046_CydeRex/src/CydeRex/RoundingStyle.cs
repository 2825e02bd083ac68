namespace CydeRex
{
    /// <summary>
    /// NoRounding is 0, so an unset value leaves numbers unrounded.
    /// </summary>
    public enum RoundingStyle
    {
        NoRounding,
        Thousands,
        Millions
    }
}
