using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Pdf.Interfaces
{
    /// <summary>
    /// The document module that shows a PDF document; the program registers the class that serves it.
    /// </summary>
    public interface IPdfModule : IModule
    {
    }
}
