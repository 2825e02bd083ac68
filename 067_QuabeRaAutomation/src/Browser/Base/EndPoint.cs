namespace QuabeRa.Automation.Browser.Base
{
    /// <summary>
    /// The browser session the running automation end point works with: its public id, the ObjectId of the stored
    /// BrowserSession. The host that opens the end point sets it.
    /// </summary>
    public static class EndPoint
    {
        public static string PublicID { get; set; }
    }
}
