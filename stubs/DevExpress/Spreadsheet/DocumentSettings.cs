// Stand-in for DevExpress, which no registry serves: document settings of a workbook; only its calculation options.
namespace DevExpress.Spreadsheet
{
    public class DocumentSettings
    {
        internal DocumentSettings(Workbook workbook)
        {
            Calculation = new CalculationOptions(workbook);
        }

        public CalculationOptions Calculation { get; }
    }
}
