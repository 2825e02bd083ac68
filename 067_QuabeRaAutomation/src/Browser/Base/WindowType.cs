namespace QuabeRa.Automation.Browser.Base
{
    /// <summary>
    /// The state a browser window is put in.
    /// </summary>
    public enum WindowType
    {
        Default,
        Maximized,
        Minimized
    }
}
