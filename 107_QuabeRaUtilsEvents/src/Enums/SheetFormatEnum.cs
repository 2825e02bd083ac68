using System.ComponentModel;

namespace QuabeRa.Utils.Enums
{
    /// <summary>
    /// The file formats a spreadsheet can be saved in; each description names the format in a save dialog's filter.
    /// </summary>
    public enum SheetFormatEnum
    {
        [Description("CSV (Comma delimited)")]
        Csv,
        [Description("OpenDocument Spreadsheet")]
        Ods,
        [Description("PDF")]
        Pdf,
        [Description("Excel 97-2003 Workbook")]
        Xls,
        [Description("Excel Binary Workbook")]
        Xlsb,
        [Description("Excel Macro-Enabled Workbook")]
        Xlsm,
        [Description("Excel Workbook")]
        Xlsx,
        [Description("Excel 97-2003 Template")]
        Xlt,
        [Description("Excel Macro-Enabled Template")]
        Xltm,
        [Description("Excel Template")]
        Xltx,
        [Description("XML Spreadsheet 2003")]
        Xml
    }
}
