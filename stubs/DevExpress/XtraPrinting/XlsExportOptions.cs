// Stand-in for DevExpress, which no registry serves: options of an export to an Excel file; they keep what is set.
namespace DevExpress.XtraPrinting
{
    public class XlsExportOptions
    {
        public XlsExportOptions()
        {
        }

        public XlsExportOptions(TextExportMode textExportMode)
        {
            TextExportMode = textExportMode;
        }

        public TextExportMode TextExportMode { get; set; }
        public bool ExportHyperlinks { get; set; } = true;
        public bool Suppress256ColumnsWarning { get; set; }
        public bool Suppress65536RowsWarning { get; set; }
    }
}
