namespace CydeRex
{
    /// <summary>
    /// TitleCase is 0, so an unset value selects title case.
    /// </summary>
    public enum TextCaseEnum
    {
        TitleCase,
        UpperCase,
        LowerCase
    }
}
