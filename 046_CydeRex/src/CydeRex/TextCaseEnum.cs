namespace CydeRex
{
    /// <summary>
    /// TitleCase is 0, so an unset value selects title case.
    /// </summary>
    public enum TextCaseEnum
    {
        TitleCase,
        UpperCase,
        LowerCase,
        // Names that callers in other parts use and that no declared member stands for.
        LeaveAsIs
    }
}
