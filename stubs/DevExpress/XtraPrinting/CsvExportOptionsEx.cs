// Stand-in for DevExpress, which no registry serves: options of an export to a CSV file: separator, encoding, values or text.
using System.Text;

namespace DevExpress.XtraPrinting
{
    public class CsvExportOptionsEx
    {
        public CsvExportOptionsEx()
        {
        }

        public CsvExportOptionsEx(string separator, Encoding encoding, TextExportMode textExportMode, bool skipEmptyRows, bool skipEmptyColumns)
        {
            Separator = separator;
            Encoding = encoding;
            TextExportMode = textExportMode;
            SkipEmptyRows = skipEmptyRows;
            SkipEmptyColumns = skipEmptyColumns;
        }

        public string Separator { get; set; } = ",";
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public TextExportMode TextExportMode { get; set; }
        public bool SkipEmptyRows { get; set; }
        public bool SkipEmptyColumns { get; set; }
    }
}
