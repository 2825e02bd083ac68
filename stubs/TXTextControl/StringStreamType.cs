// Stand-in for TX Text Control, which no registry serves: the text format a document is loaded from.
namespace TXTextControl
{
    public enum StringStreamType
    {
        RichTextFormat
    }
}
