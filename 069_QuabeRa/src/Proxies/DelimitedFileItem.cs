/*
 * Wraps a Chilkat Csv that is loaded from a path given at construction. It exposes the library's
 * settings, row and column counts, column, row and cell operations, and saving to a file or a
 * string. Most operations return the library's bool result, and LastError and SaveLastError give
 * access to the library's error text. The Crlf value chosen through the SaveFile or SaveToString
 * overloads stays set on the Csv, so it also applies to later saves that do not pass the flag.
 */
using System;
using Chilkat;

namespace QuabeRa.Proxies
{
    public class DelimitedFileItem : ProxyBase, IDisposable
    {
        string path;
        Chilkat.Csv csv = new Chilkat.Csv();

        public DelimitedFileItem(string filePath)
        {
            path = filePath;
            // The file is loaded at once and the bool result is not kept. A load that fails shows
            // up only through LastError or through zero counts.
            csv.LoadFile(filePath);
        }

        /// <summary>
        /// The file was already loaded in the constructor, so changing this can only affect later
        /// loads such as LoadFromString.
        /// </summary>
        public bool AutoTrim
        {
            get { return csv.AutoTrim; }
            set { csv.AutoTrim = value; }
        }

        public string Delimiter
        {
            get { return csv.Delimiter; }
            set { csv.Delimiter = value; }
        }

        /// <summary>
        /// The constructor's load used the library default here. Setting it afterwards applies to
        /// loads made after that point.
        /// </summary>
        public bool HasColumnName
        {
            get { return csv.HasColumnNames; }
            set { csv.HasColumnNames = value; }
        }

        public string LastError
        {
            get { return csv.LastErrorText; }
        }

        public int RowQuantity
        {
            get { return csv.NumRows; }
        }

        public int ColumnQuantity
        {
            get { return csv.NumColumns; }
        }

        public void LoadFromString(string content)
        {
            csv.LoadFromString(content);
        }

        /// <summary>
        /// Crlf is set before delegating to the single-argument overload, and it stays set. For
        /// example, a later SaveFile(path) keeps the line endings chosen here.
        /// </summary>
        public bool SaveFile(string filePath, bool addLineEnding)
        {
            csv.Crlf = addLineEnding;
            return SaveFile(filePath);
        }

        public bool SaveFile(string filePath)
        {
            return csv.SaveFile(filePath);
        }

        public bool SaveLastError(string filePath)
        {
            return csv.SaveLastError(filePath);
        }

        public string SaveToString()
        {
            return csv.SaveToString();
        }

        /// <summary>
        /// Works like the file overload: Crlf is set, then the plain SaveToString runs, and the
        /// setting persists.
        /// </summary>
        public string SaveToString(bool addLineEnding)
        {
            csv.Crlf = addLineEnding;
            return SaveToString();
        }

        public bool DeleteColumn(int index)
        {
            return csv.DeleteColumn(index);
        }

        public bool DeleteColumn(string name)
        {
            return csv.DeleteColumnByName(name);
        }

        public bool SetColumnName(int index, string name)
        {
            return csv.SetColumnName(index, name);
        }

        public bool SortByColumn(string colName, bool ascending, bool caseSensitive)
        {
            return csv.SortByColumn(colName, ascending, caseSensitive);
        }

        public string GetColumnName(int index)
        {
            return csv.GetColumnName(index);
        }

        public int GetColumnIndex(string colName)
        {
            return csv.GetIndex(colName);
        }

        public bool DeleteRow(int index)
        {
            return csv.DeleteRow(index);
        }

        public bool SetCell(int row, int col, string content)
        {
            return csv.SetCell(row, col, content);
        }

        public bool SetCell(int row, string colName, string content)
        {
            return csv.SetCellByName(row, colName, content);
        }

        public string GetCell(int row, int col)
        {
            return csv.GetCell(row, col);
        }

        /// <summary>
        /// The by-name overloads look the column up by its header, so they depend on the data
        /// having been read with column names.
        /// </summary>
        public string GetCell(int row, string colName)
        {
            return csv.GetCellByName(row, colName);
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
