namespace CydeRex
{
    /// <summary>
    /// Values are implicit in declaration order: CS 0, HQ 1, SS 2.
    /// </summary>
    public enum InstanceType
    {
        CS,
        HQ,
        SS,
        // Names that callers in other parts use and that no declared member stands for.
        DistributionCenter,
        DwStaging
    }
}
