// Stand-in for DevExpress, which no registry serves: one cell over a ClosedXML cell: its value, its formula in invariant (English, A1) form, number format and bold font.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class Cell
    {
        internal Cell(IXLCell cell)
        {
            Xl = cell;
        }

        internal IXLCell Xl { get; }

        /// <summary>
        /// A formula cell gives its calculated value.
        /// </summary>
        public CellValue Value
        {
            get => new CellValue(Xl.Value);
            set => Xl.Value = value?.Xl ?? Blank.Value;
        }

        public string FormulaInvariant
        {
            get => Xl.HasFormula ? Xl.FormulaA1 : null;
            set => Xl.FormulaA1 = value;
        }

        public string NumberFormat
        {
            get => Xl.Style.NumberFormat.Format;
            set => Xl.Style.NumberFormat.Format = value;
        }

        public SpreadsheetFont Font => new SpreadsheetFont(Xl);

        public string GetReferenceA1() => Xl.Address.ToString();
    }
}
