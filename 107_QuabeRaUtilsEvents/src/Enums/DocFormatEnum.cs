using System.ComponentModel;

namespace QuabeRa.Utils.Enums
{
    /// <summary>
    /// The file formats a document can be saved in; each description names the format in a save dialog's filter.
    /// </summary>
    public enum DocFormatEnum
    {
        [Description("Word 97-2003 Document")]
        Doc,
        [Description("Word Macro-Enabled Document")]
        Docm,
        [Description("Word Document")]
        Docx,
        [Description("Word 97-2003 Template")]
        Dot,
        [Description("Word Macro-Enabled Template")]
        Dotm,
        [Description("Word Template")]
        Dotx,
        [Description("Single File Web Page")]
        Mht,
        [Description("OpenDocument Text")]
        Odt,
        [Description("Rich Text Format")]
        Rtf,
        [Description("Plain Text")]
        Txt,
        [Description("WordprocessingML Document")]
        Wml,
        [Description("Word XML Document")]
        Xml,
        [Description("Web Page")]
        Html,
        [Description("EPUB Electronic Publication")]
        Epub
    }
}
