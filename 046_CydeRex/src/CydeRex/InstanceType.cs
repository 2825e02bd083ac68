namespace CydeRex
{
    /// <summary>
    /// Values are implicit in declaration order: CS 0, HQ 1, SS 2.
    /// </summary>
    public enum InstanceType
    {
        CS,
        HQ,
        SS
    }
}
