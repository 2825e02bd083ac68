// Stand-in for DevExpress, which no registry serves: options of an export to an Excel file, with the kind of export; they keep what is set.
namespace DevExpress.XtraPrinting
{
    public class XlsExportOptionsEx : XlsExportOptions
    {
        public DevExpress.Export.ExportType ExportType { get; set; }
    }
}
