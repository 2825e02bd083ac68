using System.Collections.Generic;
using System.Globalization;
using System.Text;
using WELVANIX.Common;
using DevExpress.Spreadsheet;

namespace CydeRex.Shared.FileImportUtility
{
    /// <summary>
    /// Reads one spreadsheet cell (or a given text) as trimmed text, applies the format's text casing
    /// ("As Is", "lowercase", "TitleCase", "UPPERCASE", "NoAccents") and checks its length: shorter than
    /// MinLen is invalid; longer than MaxLen is cut to MaxLen when truncating (with a warning), else invalid.
    /// </summary>
    internal class StringCellValue
    {
        public string InvalidReason { get; private set; }
        public bool IsValid { get; private set; }
        public string Input { get; private set; }
        public int MinLen { get; private set; }
        public int MaxLen { get; private set; }
        public string TextCasing { get; private set; }
        public bool Truncate { get; private set; }
        public string Result { get; private set; }
        /// <summary>The zero-based column the cell is in.</summary>
        public int ColIndex { get; private set; }
        /// <summary>What was changed to make the text fit, such as truncation.</summary>
        public List<string> Warnings { get; } = new List<string>();

        public StringCellValue(string input, int minLen, int maxLen, string textCasing, bool truncate = true)
        {
            MinLen = minLen;
            MaxLen = maxLen;
            TextCasing = textCasing;
            Truncate = truncate;
            Input = input ?? "";
            ProcessInput();
        }

        public StringCellValue(Worksheet sheet, int rowNum, string colName, int minLen, int maxLen, string textCasing, bool truncate = true)
            : this(sheet.GetCellValue(ImportUtils.ColNameToIndex(colName), rowNum).ToString(), minLen, maxLen, textCasing, truncate)
        {
            ColIndex = ImportUtils.ColNameToIndex(colName);
        }

        /// <summary>Validates another text in place of the cell's, as a subclass rewrites it.</summary>
        protected void ReplaceInput(string input)
        {
            Input = input ?? "";
            InvalidReason = null;
            Warnings.Clear();
            ProcessInput();
        }

        private void ProcessInput()
        {
            string value = Input.Trim();
            switch (TextCasing)
            {
                case "lowercase": value = value.ToLower(); break;
                case "UPPERCASE": value = value.ToUpper(); break;
                case "TitleCase": value = StringUtils.ConvertToTitleCase(value); break;
                case "NoAccents": value = RemoveAccents(value); break;
            }
            if (value.Length < MinLen)
            {
                IsValid = false;
                InvalidReason = $"To short, minimum length is {MinLen}";
                return;
            }
            if (value.Length > MaxLen)
            {
                if (!Truncate)
                {
                    IsValid = false;
                    InvalidReason = $"To long, maximum length is {MaxLen}";
                    return;
                }
                Warnings.Add($"Truncated '{value}' to {MaxLen} characters");
                value = value.Substring(0, MaxLen);
            }
            Result = value;
            IsValid = true;
        }

        private static string RemoveAccents(string value)
        {
            var sb = new StringBuilder(value.Length);
            foreach (char c in value.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
