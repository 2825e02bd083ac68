namespace CydeRex.Shared.Args
{
    /// <summary>
    /// NoAction is the first member, so it is the zero and default value.
    /// </summary>
    public enum CostBatchAction
    {
        NoAction,
        Focus,
        AddOrFocus,
        // Names the screens use for the same actions.
        Default = NoAction,
        Edit = Focus,
        New = AddOrFocus
    }
}
