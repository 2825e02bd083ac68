namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Rows of the code-calculation report tables that are not one property: a label and a value
    /// already formatted, with an empty symbol column, in the shape GetRow gives
    /// ({ label, symbol, value }).
    /// </summary>
    internal static class CodeCalcRows
    {
        internal static string[] row(string displayName, string value) => new[] { displayName, "", value };
    }
}
