namespace CydeRex.Shared.Args
{
    /// <summary>
    /// NoAction is the first member, so it is the zero and default value.
    /// </summary>
    public enum AllowBatchAction
    {
        NoAction,
        Focus,
        AddOrFocus
    }
}
