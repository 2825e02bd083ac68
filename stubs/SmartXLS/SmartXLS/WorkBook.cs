// Stand-in for SmartXLS, which no registry serves: a workbook read whole from an .xls or .xlsx file through
// ExcelDataReader; cells are addressed by zero-based row and column on the selected sheet.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ExcelDataReader;

namespace SmartXLS
{
    public class WorkBook
    {
        readonly List<string> _sheetNames = new List<string>();
        readonly List<List<object[]>> _sheets = new List<List<object[]>>();

        /// <summary>Reads a binary (BIFF) .xls file.</summary>
        public void read(string fileName)
        {
            using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var reader = ExcelReaderFactory.CreateBinaryReader(stream))
                Load(reader);
        }

        /// <summary>Reads an Office Open XML .xlsx file.</summary>
        public void readXLSX(string fileName)
        {
            using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var reader = ExcelReaderFactory.CreateOpenXmlReader(stream))
                Load(reader);
        }

        void Load(IExcelDataReader reader)
        {
            _sheetNames.Clear();
            _sheets.Clear();
            do
            {
                var rows = new List<object[]>();
                while (reader.Read())
                {
                    var values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = reader.GetValue(i);
                    rows.Add(values);
                }
                _sheetNames.Add(reader.Name);
                _sheets.Add(rows);
            } while (reader.NextResult());
            Sheet = 0;
        }

        public int NumSheets
        {
            get { return _sheets.Count; }
        }

        /// <summary>The selected sheet, zero-based.</summary>
        public int Sheet { get; set; }

        public string getSheetName(int sheet)
        {
            return _sheetNames[sheet];
        }

        /// <summary>Zero-based index of the selected sheet's last row; -1 for an empty sheet.</summary>
        public int LastRow
        {
            get { return _sheets.Count == 0 ? -1 : _sheets[Sheet].Count - 1; }
        }

        object Cell(int row, int col)
        {
            if (_sheets.Count == 0)
                return null;
            var rows = _sheets[Sheet];
            if (row < 0 || row >= rows.Count || col < 0 || col >= rows[row].Length)
                return null;
            return rows[row][col];
        }

        /// <summary>The cell's kind, as an eCellValueType value; dates are numbers, as Excel stores them.</summary>
        public int getType(int row, int col)
        {
            object v = Cell(row, col);
            if (v == null || (v is string && ((string)v).Length == 0))
                return (int)eCellValueType.SmartXLS_BLANK;
            if (v is string)
                return (int)eCellValueType.SmartXLS_TEXT;
            if (v is bool)
                return (int)eCellValueType.SmartXLS_LOGICAL;
            if (v is double || v is int || v is long || v is float || v is decimal || v is DateTime || v is TimeSpan)
                return (int)eCellValueType.SmartXLS_NUMERIC;
            return (int)eCellValueType.SmartXLS_ERROR;
        }

        public double getNumber(int row, int col)
        {
            object v = Cell(row, col);
            if (v is DateTime)
                return ((DateTime)v).ToOADate();
            if (v is TimeSpan)
                return ((TimeSpan)v).TotalDays;
            if (v == null)
                return 0;
            return Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        public string getText(int row, int col)
        {
            object v = Cell(row, col);
            if (v == null)
                return string.Empty;
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        /// <summary>An Excel serial date (days since 30 Dec 1899) as a DateTime.</summary>
        public static DateTime ConvertNumberToDateTime(double number)
        {
            return DateTime.FromOADate(number);
        }
    }
}
