namespace CydeRex
{
    /// <summary>
    /// Unconfigured is 0, so an unset value reads as an unconfigured store.
    /// </summary>
    public enum StoreType
    {
        Unconfigured,
        ChainStore,
        ChainHq,
        StandAloneStore
    }
}
