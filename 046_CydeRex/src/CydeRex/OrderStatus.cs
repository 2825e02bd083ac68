namespace CydeRex
{
    /// <summary>
    /// Values are implicit: Open 0, Closed 1, Sent 2.
    /// </summary>
    public enum OrderStatus
    {
        Open,
        Closed,
        Sent,
        // Names that callers in other parts use and that no declared member stands for.
        New,
        Pending
    }
}
