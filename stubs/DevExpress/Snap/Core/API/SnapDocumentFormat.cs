// Stand-in for DevExpress, which no registry serves: the formats a report document is read and saved in.
namespace DevExpress.Snap.Core.API
{
    public enum SnapDocumentFormat
    {
        Snap,
        Rtf,
        PlainText
    }
}
