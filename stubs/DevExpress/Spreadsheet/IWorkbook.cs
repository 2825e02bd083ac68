// Stand-in for DevExpress, which no registry serves: a workbook as the spreadsheet API sees it; ClosedXML (a served package) holds the cells and evaluates the formulas.
namespace DevExpress.Spreadsheet
{
    public interface IWorkbook : System.IDisposable
    {
        WorkbookOptions Options { get; }

        Formulas.FormulaEngine FormulaEngine { get; }

        DefinedNameCollection DefinedNames { get; }

        DocumentSettings DocumentSettings { get; }

        StyleCollection Styles { get; }

        WorksheetCollection Worksheets { get; }

        /// <summary>True once the workbook's content has changed since it was loaded or last marked saved.</summary>
        bool Modified { get; set; }

        void SaveDocument(System.IO.Stream stream, DocumentFormat format);

        void LoadDocument(System.IO.Stream stream, DocumentFormat format);
    }
}
