// Stand-in for DevExpress, which no registry serves: the calculation mode of a workbook, passed on to the ClosedXML workbook behind it.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class CalculationOptions
    {
        private readonly Workbook _workbook;

        internal CalculationOptions(Workbook workbook)
        {
            _workbook = workbook;
        }

        public CalculationMode Mode
        {
            get => _workbook.Xl.CalculateMode == XLCalculateMode.Manual ? CalculationMode.Manual : CalculationMode.Automatic;
            set => _workbook.Xl.CalculateMode = value == CalculationMode.Manual ? XLCalculateMode.Manual : XLCalculateMode.Auto;
        }
    }
}
