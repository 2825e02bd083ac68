/*
 * Exposes a single editable note string.
 */
namespace QuabeRa.Diagram.Documents.Interfaces
{
    public interface INoteControl
    {
        string Note { get; set; }
    }
}
