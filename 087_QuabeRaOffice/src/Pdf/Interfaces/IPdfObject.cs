using QuabeRa.Core.Interfaces;

namespace QuabeRa.Office.Pdf.Interfaces
{
    /// <summary>
    /// A PDF stored as bytes with a location to save it to.
    /// </summary>
    public interface IPdfObject : IModuleObject
    {
        byte[] Content { get; set; }
        string SaveFileLocation { get; set; }
    }
}
