/*
 * Holds one gallery entry: caption, string content and thumbnail image bytes.
 */
namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IGalleryItemObject
    {
        string Caption { get; set; }
        string Content { get; set; }
        byte[] Thumbnail { get; set; }
    }
}
