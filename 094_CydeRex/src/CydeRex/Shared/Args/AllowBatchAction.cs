namespace CydeRex.Shared.Args
{
    /// <summary>
    /// NoAction is the first member, so it is the zero and default value.
    /// </summary>
    public enum AllowBatchAction
    {
        NoAction,
        Focus,
        AddOrFocus,
        // The name a screen uses for the same action.
        Modify = Focus
    }
}
