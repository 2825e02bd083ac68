/*
 * Parses a short from a string or a spreadsheet cell and checks it against an inclusive Min to Max
 * range; each constructor sets its fields, then calls ProcessInput, which fills IsValid,
 * InvalidReason and Result.
 */
using DevExpress.Spreadsheet;

namespace CydeRex.Shared.FileImportUtility
{
    class ShortCellValue
    {
        public string InvalidReason { get; private set; }
        public bool IsValid { get; private set; }
        public string Input { get; private set; }
        public short Max { get; private set; }
        public short Min { get; private set; }
        public short Result { get; private set; }

        public ShortCellValue(string input, short min, short max)
        {
            Input = input;
            Min = min;
            Max = max;
            ProcessInput();
        }

        public ShortCellValue(Worksheet sheet, int rowNum, string colName, short min = 0, short max = short.MaxValue)
        {
            Min = min;
            Max = max;
            int colIndex = ImportUtils.ColNameToIndex(colName);
            // The cell value is turned into text so it goes through the same parse as the string
            // constructor.
            CellValue cv = sheet.GetCellValue(colIndex, rowNum);
            Input = cv.ToString();
            ProcessInput();
        }

        private void ProcessInput()
        {
            // Text that is not numeric, or a number outside the short range such as "40000", fails
            // here and leaves InvalidReason null.
            if (!short.TryParse(Input, out short value))
            {
                IsValid = false;
                return;
            }
            // With Min 1 and Max 10, "12" fails the Max check, while "10" passes both checks.
            if (value < Min)
            {
                IsValid = false;
                InvalidReason = string.Format("To small, mininum value is {0}", Min);
                return;
            }
            if (value > Max)
            {
                IsValid = false;
                InvalidReason = string.Format("To large,maximum value is {0}", Max);
                return;
            }
            // Result is set only on success, so it stays 0 for invalid input.
            Result = value;
            IsValid = true;
        }
    }
}
