using DevExpress.Spreadsheet;

namespace CydeRex.Shared.FileImportUtility
{
    /// <summary>
    /// Validates string input a boolean
    /// I : 0,N,n,1,Y,y
    /// O : Boolean
    /// </summary>
    internal class BoolCellValue
    {
        /// <summary>
        /// Set only when validation fails, so it is null for valid input.
        /// </summary>
        public string InvalidReason { get; private set; }

        /// <summary>
        /// Indicates whether input is valid
        /// </summary>
        public bool IsValid { get; private set; }

        /// <summary>
        /// User input string before validation
        /// </summary>
        public string Input { get; private set; }

        /// <summary>
        /// Converted user input as bollean value
        /// </summary>
        public bool Result { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public BoolCellValue(string input)
        {
            // Null becomes empty text, which fails validation below.
            if (input != null)
                Input = input.Trim();
            else
                Input = "";
            ProcessInput();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BoolCellValue(Worksheet sheet, int rowNum, string colName)
        {
            int index = ImportUtils.ColNameToIndex(colName);
            var valObj = sheet.GetCellValue(index, rowNum);
            // The cell text is not trimmed here, so " Y" or "Y " is rejected.
            Input = valObj.ToString();
            ProcessInput();
        }


        /// <summary>
        /// Process User Input
        /// </summary>
        private void ProcessInput()
        {
            // Matching is exact. Only these six strings are accepted; "yes", "TRUE" or "2" are
            // rejected and Result stays false.
            switch (Input)
            {
               case "1":
               case "Y":
               case "y":
                   Result = true;
                   IsValid = true;
                   break;    
               case "0":
               case "N":
               case "n":
                    Result = false;
                   IsValid = true;
                   break;
               default:
                   IsValid = false;
                   InvalidReason = "Allowed Values: 0,N,n and 1,Y,y";
                   break;
           }
        }
    }
}
