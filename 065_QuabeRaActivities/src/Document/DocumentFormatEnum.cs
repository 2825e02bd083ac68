/*
 * Names nine document formats, such as Doc, Html, Rtf and WordML.
 */
namespace QuabeRa.Activities.Document
{
    public enum DocumentFormatEnum
    {
        Doc,
        ePub,
        Html,
        Mht,
        OpenDocument,
        OpenXml,
        PlainText,
        Rtf,
        WordML
    }
}
