// Stand-in for DevExpress, which no registry serves: the formats a rich-text document is read and saved in.
namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        Undefined,
        PlainText,
        Rtf,
        Html,
        OpenXml,
        Doc,
        Mht,
        OpenDocument,
        WordML,
        ePub
    }
}
