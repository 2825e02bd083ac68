namespace CydeRex
{
    /// <summary>
    /// Values are implicit in declaration order: Dw 0 through Store 3.
    /// </summary>
    public enum ConnectionType
    {
        Dw,
        Hq,
        Shared,
        Store
    }
}
