// Stand-in for DevExpress, which no registry serves: a cell's value: a number, date, text, logical, error or nothing, over ClosedXML's cell value.
using System;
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

        public bool IsBoolean => Xl.IsBoolean;
        public bool IsDateTime => Xl.IsDateTime;
        public bool IsText => Xl.IsText;
        public bool IsEmpty => Xl.IsBlank;
        public bool BooleanValue => Xl.IsBoolean && Xl.GetBoolean();
        public DateTime DateTimeValue => Xl.IsDateTime ? Xl.GetDateTime() : Xl.IsNumber ? DateTime.FromOADate(Xl.GetNumber()) : default(DateTime);
        /// <summary>The text of a text value; null for any other.</summary>
        public string TextValue => Xl.IsText ? Xl.GetText() : null;

        public static implicit operator CellValue(string value) => new CellValue(value);
        public static implicit operator CellValue(double value) => new CellValue(value);
        public static implicit operator CellValue(bool value) => new CellValue(value);
        public static implicit operator CellValue(DateTime value) => new CellValue(value);

        public override string ToString() => Xl.ToString();
    }
}
