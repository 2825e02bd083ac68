// Stand-in for DevExpress, which no registry serves: a workbook backed by a ClosedXML workbook (a served package), which keeps its sheets, cells and names and calculates its formulas. Like the real one it starts with one sheet, "Sheet1".
using System.IO;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class Workbook : IWorkbook
    {
        public Workbook()
        {
            Xl = new XLWorkbook();
            Xl.AddWorksheet("Sheet1");
            Attach();
        }

        internal XLWorkbook Xl { get; private set; }

        public WorkbookOptions Options { get; } = new WorkbookOptions();

        public Formulas.FormulaEngine FormulaEngine { get; private set; }

        public DefinedNameCollection DefinedNames { get; private set; }

        public DocumentSettings DocumentSettings { get; private set; }

        public WorksheetCollection Worksheets { get; private set; }

        private void Attach()
        {
            FormulaEngine = new Formulas.FormulaEngine(this);
            DefinedNames = new DefinedNameCollection(Xl.DefinedNames);
            DocumentSettings = new DocumentSettings(this);
            Worksheets = new WorksheetCollection(this);
        }

        /// <summary>
        /// Only the xlsx format is written.
        /// </summary>
        public byte[] SaveDocument(DocumentFormat format)
        {
            using (var stream = new MemoryStream())
            {
                if (Xl.Worksheets.Count == 0)
                    Xl.AddWorksheet("Sheet1");
                Xl.SaveAs(stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Replaces the whole content with the xlsx document in the buffer.
        /// </summary>
        public void LoadDocument(byte[] buffer, DocumentFormat format)
        {
            Xl = new XLWorkbook(new MemoryStream(buffer));
            Attach();
        }
    }
}
