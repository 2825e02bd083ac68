// Stand-in for DevExpress, which no registry serves: options of an export to an xlsx file; they keep what is set.
namespace DevExpress.XtraPrinting
{
    public class XlsxExportOptions
    {
        public XlsxExportOptions()
        {
        }

        public XlsxExportOptions(TextExportMode textExportMode)
        {
            TextExportMode = textExportMode;
        }

        public TextExportMode TextExportMode { get; set; }
        public bool ExportHyperlinks { get; set; } = true;
    }
}
