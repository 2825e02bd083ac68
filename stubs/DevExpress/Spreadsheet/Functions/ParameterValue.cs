// Stand-in for DevExpress, which no registry serves: the result of evaluating a formula: a number, logical, text or error. A logical also gives 1 or 0 as its number.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet.Functions
{
    public class ParameterValue
    {
        internal ParameterValue(XLCellValue value)
        {
            IsNumeric = value.IsNumber;
            IsBoolean = value.IsBoolean;
            IsError = value.IsError;
            NumericValue = value.IsNumber ? value.GetNumber() : value.IsBoolean ? (value.GetBoolean() ? 1 : 0) : 0;
            if (IsError)
                ErrorValue = Describe(value.GetError());
        }

        public bool IsNumeric { get; }

        public bool IsBoolean { get; }

        public bool IsError { get; }

        public double NumericValue { get; }

        public ErrorValueInfo ErrorValue { get; }

        private static ErrorValueInfo Describe(XLError error)
        {
            switch (error)
            {
                case XLError.NameNotRecognized: return new ErrorValueInfo("#NAME?", "The formula contains a name that is not defined.");
                case XLError.DivisionByZero: return new ErrorValueInfo("#DIV/0!", "The formula divides by zero.");
                case XLError.IncompatibleValue: return new ErrorValueInfo("#VALUE!", "A value in the formula has the wrong type.");
                case XLError.NumberInvalid: return new ErrorValueInfo("#NUM!", "The formula gives a number that is not valid.");
                case XLError.CellReference: return new ErrorValueInfo("#REF!", "The formula refers to a cell that is not valid.");
                case XLError.NoValueAvailable: return new ErrorValueInfo("#N/A", "A value is not available to the formula.");
                default: return new ErrorValueInfo(error.ToString(), "The formula gives an error.");
            }
        }
    }
}
