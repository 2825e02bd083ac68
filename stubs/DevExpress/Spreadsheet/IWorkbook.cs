// Stand-in for DevExpress, which no registry serves: a workbook as the spreadsheet API sees it; ClosedXML (a served package) holds the cells and evaluates the formulas.
namespace DevExpress.Spreadsheet
{
    public interface IWorkbook
    {
        WorkbookOptions Options { get; }

        Formulas.FormulaEngine FormulaEngine { get; }

        DefinedNameCollection DefinedNames { get; }

        DocumentSettings DocumentSettings { get; }
    }
}
