// Stand-in for DevExpress, which no registry serves: options of an export to an Excel file; they keep what is set.
namespace DevExpress.XtraPrinting
{
    public class XlsExportOptions
    {
        public bool Suppress256ColumnsWarning { get; set; }
        public bool Suppress65536RowsWarning { get; set; }
    }
}
