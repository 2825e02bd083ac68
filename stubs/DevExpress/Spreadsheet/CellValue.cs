// Stand-in for DevExpress, which no registry serves: a cell's value: a number, text, logical, error or nothing, over ClosedXML's cell value.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class CellValue
    {
        internal CellValue(XLCellValue value)
        {
            Xl = value;
        }

        internal XLCellValue Xl { get; }

        public bool IsNumeric => Xl.IsNumber;

        public double NumericValue => Xl.IsNumber ? Xl.GetNumber() : Xl.IsBoolean ? (Xl.GetBoolean() ? 1 : 0) : 0;

        public static implicit operator CellValue(string value) => new CellValue(value);

        public override string ToString() => Xl.ToString();
    }
}
