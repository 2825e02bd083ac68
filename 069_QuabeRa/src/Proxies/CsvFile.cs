/*
 * Wraps one Chilkat Csv so callers can load CSV text from a file or a string, work on its columns,
 * rows and cells, and write it back out. Each member passes straight through to that Csv, so the
 * delimiter, the header flag and the loaded rows all live there and carry over between calls. The
 * save and delete calls here return nothing, so callers cannot see the library's success flag for
 * them. Dispose releases the Csv.
 */
using System;
using Chilkat;

namespace QuabeRa.Proxies
{
    public class CsvFile : ProxyBase, IDisposable
    {
        Chilkat.Csv csv = new Chilkat.Csv();

        public CsvFile()
        {
            // Trimming is turned on once, here, so every later load strips leading and trailing
            // whitespace from cells. This class has no property to turn it back off.
            csv.AutoTrim = true;
        }

        public bool LoadFile(string path)
        {
            return csv.LoadFile(path);
        }

        public bool LoadFromString(string value)
        {
            return csv.LoadFromString(value);
        }

        public void SaveFile(string path)
        {
            csv.SaveFile(path);
        }

        public string SaveToString()
        {
            return csv.SaveToString();
        }

        public string Delimiter
        {
            get { return csv.Delimiter; }
            set { csv.Delimiter = value; }
        }

        public bool HasColumnNames
        {
            get { return csv.HasColumnNames; }
            set { csv.HasColumnNames = value; }
        }

        public int ColumnCount()
        {
            return csv.NumColumns;
        }

        public string GetColumnName(int index)
        {
            return csv.GetColumnName(index);
        }

        public void DeleteColumn(int index)
        {
            csv.DeleteColumn(index);
        }

        public void DeleteColumn(string columnName)
        {
            csv.DeleteColumnByName(columnName);
        }

        public void SetColumnName(int index, string name)
        {
            csv.SetColumnName(index, name);
        }

        /// <summary>
        /// The column is named rather than indexed. By default the sort is ascending and not
        /// case-sensitive.
        /// </summary>
        public void SortByColumn(string columnName, bool ascending = true, bool caseSensitive = false)
        {
            csv.SortByColumn(columnName, ascending, caseSensitive);
        }

        public int RowCount()
        {
            return csv.NumRows;
        }

        public void DeleteRow(int row)
        {
            csv.DeleteRow(row);
        }

        /// <summary>
        /// Passes the pattern to Csv.RowMatches, which tests the given row against it. Matching is
        /// not case-sensitive unless the caller asks for it.
        /// </summary>
        public bool RowHasValue(int row, string pattern, bool caseSensitive = false)
        {
            return csv.RowMatches(row, pattern, caseSensitive);
        }

        public string GetCellValue(int row, int col)
        {
            return csv.GetCell(row, col);
        }

        /// <summary>
        /// This overload finds the column by its header name through SetCellByName, so it depends
        /// on the data having column names.
        /// </summary>
        public void SetCellValue(int row, string columnName, string value)
        {
            csv.SetCellByName(row, columnName, value);
        }

        public void SetCellValue(int row, int col, string value)
        {
            csv.SetCell(row, col, value);
        }

        /// <summary>
        /// Releases the underlying Csv, so the instance should not be used after this.
        /// </summary>
        public void Dispose()
        {
            csv.Dispose();
        }
    }
}
