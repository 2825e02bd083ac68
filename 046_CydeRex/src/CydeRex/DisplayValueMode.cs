namespace CydeRex
{
    /// <summary>
    /// Values are implicit from 0; Sales is the default value.
    /// </summary>
    public enum DisplayValueMode
    {
        Sales,
        Items,
        Customers,
        // Names that callers in other parts use and that no declared member stands for.
        Movement,
        Received
    }
}
