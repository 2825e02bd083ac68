using WELVANIX.Common;
using DevExpress.Spreadsheet;

namespace CydeRex.Shared.FileImportUtility
{
    /// <summary>
    /// Converts string value to decimal and validate range
    /// </summary>
    internal class DecimalCellValue
    {
        /// <summary>
        /// Reason for validation failure(If validation failed)
        /// </summary>
        public string InvalidReason { get; private set; }

        /// <summary>
        /// Indicates whether value is valid
        /// </summary>
        public bool IsValid { get; private set; }

        /// <summary>
        /// User value before converted to Decimal
        /// </summary>
        public string Input { get; private set; }

        /// <summary>
        /// Maximum valid value
        /// </summary>
        public decimal Max { get; private set; }
        /// <summary>
        /// Minimum valid value
        /// </summary>
        public decimal Min { get; private set; }


        /// <summary>
        /// Converted user value in Decimal format
        /// </summary>
        public decimal Result { get; private set; }



        /// <summary>
        /// Constructor
        /// </summary>
        public DecimalCellValue(string input, decimal min = 0m, decimal max = decimal.MaxValue)
        {
            Min = min;
            Max = max;
            Input = input;

            ProcessInput();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DecimalCellValue(Worksheet sheet, int rowNum, string colName, decimal min = 0m, decimal max = decimal.MaxValue)
        {
            // Both bounds are inclusive; see ProcessInput.
            Min = min;
            Max = max;
            int index = ImportUtils.ColNameToIndex(colName);
            // The column index comes first, then the row.
            var valObj = sheet.GetCellValue(index, rowNum);
            Input = valObj.ToString();
            ProcessInput();
        }

        /// <summary>
        /// Proces user input
        /// </summary>
        private void ProcessInput()
        {
            decimal val;

            // Parses with the current culture, so group and decimal separators follow the machine
            // settings. A currency sign such as "$" makes parsing fail.
            if (!decimal.TryParse(Input, out val))
            {
                IsValid = false;
            }  
            else if (val < this.Min)
            {
                IsValid = false;
                InvalidReason = $"To small, mininum value is {this.Min}";
            }
           else if (val > this.Max)
            {
                IsValid = false;
                InvalidReason = $"To large,maximum value is {this.Max}";
            }
            else
            {
               // Result is set only here, so it is 0 whenever IsValid is false. Example: with min
               // 0 and max 99.99, "99.99" passes and "100" fails.
               Result = val;
               IsValid = true;
            }
        }
    }
}
