// Stand-in for DevExpress, which no registry serves: a rectangle of cells over a ClosedXML range: its value, size,
// edges (zero-based indexes, as in the real API) and copying from another range.
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class CellRange
    {
        internal CellRange(IXLRange range)
        {
            XlRange = range;
        }

        internal IXLRange XlRange { get; }

        /// <summary>The value of the range's first cell; setting it sets every cell. A formula cell gives its calculated value.</summary>
        public CellValue Value
        {
            get => new CellValue(XlRange.FirstCell().Value);
            set
            {
                XlRange.SetValue(value?.Xl ?? Blank.Value);
                Workbook.OnCellsChanged(XlRange.Worksheet);
            }
        }

        public void SetValue(object value)
        {
            XlRange.SetValue(XLCellValue.FromObject(value));
            Workbook.OnCellsChanged(XlRange.Worksheet);
        }

        public int RowCount => XlRange.RowCount();
        public int ColumnCount => XlRange.ColumnCount();
        public int TopRowIndex => XlRange.RangeAddress.FirstAddress.RowNumber - 1;
        public int BottomRowIndex => XlRange.RangeAddress.LastAddress.RowNumber - 1;
        public int LeftColumnIndex => XlRange.RangeAddress.FirstAddress.ColumnNumber - 1;
        public int RightColumnIndex => XlRange.RangeAddress.LastAddress.ColumnNumber - 1;

        /// <summary>Copies the source's cells here, the parts the paste option names.</summary>
        public void CopyFrom(CellRange source, PasteSpecial pasteSpecial)
        {
            if (pasteSpecial == PasteSpecial.All)
            {
                XlRange.FirstCell().CopyFrom(source.XlRange);
                Workbook.OnCellsChanged(XlRange.Worksheet);
                return;
            }
            var target = XlRange.FirstCell();
            foreach (var cell in source.XlRange.Cells())
            {
                var to = target.CellBelow(cell.Address.RowNumber - source.XlRange.RangeAddress.FirstAddress.RowNumber)
                    .CellRight(cell.Address.ColumnNumber - source.XlRange.RangeAddress.FirstAddress.ColumnNumber);
                if (pasteSpecial.HasFlag(PasteSpecial.Formulas) && cell.HasFormula) to.FormulaA1 = cell.FormulaA1;
                else if (pasteSpecial.HasFlag(PasteSpecial.Values) || pasteSpecial.HasFlag(PasteSpecial.Formulas)) to.Value = cell.Value;
                if (pasteSpecial.HasFlag(PasteSpecial.Formats)) to.Style = cell.Style;
                if (pasteSpecial.HasFlag(PasteSpecial.Comments) && cell.HasComment) to.CreateComment().AddText(cell.GetComment().Text);
            }
            Workbook.OnCellsChanged(XlRange.Worksheet);
        }
    }
}
