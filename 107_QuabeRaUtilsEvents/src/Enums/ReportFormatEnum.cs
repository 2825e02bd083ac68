using System.ComponentModel;

namespace QuabeRa.Utils.Enums
{
    /// <summary>
    /// The file formats a report can be exported to; each description names the format in a save dialog's filter.
    /// </summary>
    public enum ReportFormatEnum
    {
        [Description("Compiled HTML Help")]
        CHM,
        [Description("GIF Image")]
        GIF,
        [Description("Web Page")]
        HTML,
        [Description("Single File Web Page")]
        MHT,
        [Description("PDF")]
        PDF,
        [Description("PNG Image")]
        PNG,
        [Description("Rich Text Format")]
        RTF,
        [Description("Excel 97-2003 Workbook")]
        XLS
    }
}
