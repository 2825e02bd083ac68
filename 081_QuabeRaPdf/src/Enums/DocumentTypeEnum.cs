/*
 * Names embedded document kinds with fixed integer codes, None being zero.
 */
namespace QuabeRa.Pdf.Enums
{
    public enum DocumentTypeEnum
    {
        None = 0,
        Document = 1,
        Spreadsheet = 2,
        Mindmap = 3,
        Diagram = 4,
        Video = 5,
        Picture = 6,
        Link = 7,
    }
}
