using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Browser.Interfaces
{
    /// <summary>
    /// Defines the <see cref="IBrowserPage" />
    /// </summary>
    public interface IBrowserPage : IModuleObject
    {
        /// <summary>
        /// Gets or sets the URL.
        /// </summary>
        string Url { get; set; }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        string Notes { get; set; }

        /// <summary>
        /// Gets the links.
        /// </summary>
        ISyncList<BrowserPageLink> Links { get; }
    }
}
