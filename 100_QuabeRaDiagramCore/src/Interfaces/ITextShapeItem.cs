/*
 * Shape item data holding RTF text, accepted by EditTextShape(ITextShapeItem).
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface ITextShapeItem
    {
        string RtfText { get; set; }
    }
}
