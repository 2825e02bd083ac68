/*
 * Exposes a single editable URL string.
 */
namespace QuabeRa.Diagram.Documents.Interfaces
{
    public interface IUrlControl
    {
        string Url { get; set; }
    }
}
