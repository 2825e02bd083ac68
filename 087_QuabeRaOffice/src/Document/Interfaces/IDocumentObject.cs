using QuabeRa.Core.Interfaces;

namespace QuabeRa.Office.Document.Interfaces
{
    /// <summary>
    /// Defines the <see cref="IDocumentObject" />
    /// </summary>
    public interface IDocumentObject : IModuleObject
    {
        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        string Content { get; set; }

        /// <summary>
        /// Gets or sets the save file location.
        /// </summary>
        string SaveFileLocation { get; set; }
    }
}
