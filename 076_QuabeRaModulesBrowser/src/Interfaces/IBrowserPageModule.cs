namespace QuabeRa.Modules.Browser.Interfaces
{
    /// <summary>
    /// The web-page document module: the address it shows.
    /// </summary>
    public interface IBrowserPageModule
    {
        string Url { get; set; }
    }
}
