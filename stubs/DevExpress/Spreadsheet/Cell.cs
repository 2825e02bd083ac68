// Stand-in for DevExpress, which no registry serves: one cell over a ClosedXML cell, a range of one: its value, its formula in invariant (English, A1) form, number format and bold font.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class Cell : CellRange
    {
        internal Cell(IXLCell cell)
            : base(cell.AsRange())
        {
            Xl = cell;
        }

        internal IXLCell Xl { get; }

        public string FormulaInvariant
        {
            get => Xl.HasFormula ? Xl.FormulaA1 : null;
            set
            {
                Xl.FormulaA1 = value;
                Workbook.OnCellsChanged(Xl.Worksheet);
            }
        }

        public int RowIndex => Xl.Address.RowNumber - 1;
        public int ColumnIndex => Xl.Address.ColumnNumber - 1;

        /// <summary>The value as the cell shows it, in its number format.</summary>
        public string DisplayText => Xl.GetFormattedString();

        public string NumberFormat
        {
            get => Xl.Style.NumberFormat.Format;
            set => Xl.Style.NumberFormat.Format = value;
        }

        public SpreadsheetFont Font => new SpreadsheetFont(Xl);

        public string GetReferenceA1() => Xl.Address.ToString();

        public Borders Borders => new Borders(Xl.Style.Border);

        public Worksheet Worksheet => new Worksheet(Spreadsheet.Workbook.Of(Xl.Worksheet.Workbook), Xl.Worksheet);

        /// <summary>Setting Normal puts back the workbook's default formatting (borders included).</summary>
        public Style Style
        {
            get => new Style(BuiltInStyleId.Normal);
            set => Xl.Style = Xl.Worksheet.Workbook.Style;
        }
    }
}
