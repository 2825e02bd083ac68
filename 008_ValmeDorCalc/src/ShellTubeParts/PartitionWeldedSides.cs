namespace ValmeDor.Calc.ShellTubeParts
{
    /// <summary>
    /// How many edges of a pass partition plate are welded: two to the channel cylinder, and a
    /// third when the channel ends in a welded head.
    /// </summary>
    internal static class PartitionWeldedSides
    {
        public const int Two = 2;
        public const int Three = 3;
    }
}
