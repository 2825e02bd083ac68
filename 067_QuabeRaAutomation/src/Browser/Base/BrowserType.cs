namespace QuabeRa.Automation.Browser.Base
{
    /// <summary>
    /// The browser a stored browser session opens; stored as its number.
    /// </summary>
    public enum BrowserType
    {
        Chrome,
        Firefox,
        Edge
    }
}
