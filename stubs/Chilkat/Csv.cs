// Stand-in for Chilkat, which no registry serves: a CSV table read from and written to a file or a string, the text
// parsed and written by CsvHelper. It calls no unlock of its own: 057's frmImport uses it without one, and the QuabeRa
// proxies reach it only behind their refused Global.UnlockBundle. Cells may be quoted ("" inside quotes is a quote);
// HasColumnNames, set before loading, makes the first line the column names; blank lines are skipped; rows and columns
// are counted from zero.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using CsvHelper;
using CsvHelper.Configuration;

namespace Chilkat
{
    public class Csv : IDisposable
    {
        private List<string> names = new List<string>();
        private List<List<string>> rows = new List<List<string>>();

        public void Dispose()
        {
        }

        /// <summary>Cells are trimmed of surrounding whitespace as the data is parsed.</summary>
        public bool AutoTrim { get; set; }

        /// <summary>Saved lines end with CR LF when true, with LF alone when false.</summary>
        public bool Crlf { get; set; } = true;

        public string Delimiter { get; set; } = ",";

        public bool HasColumnNames { get; set; }

        private string Separator
        {
            get { return string.IsNullOrEmpty(Delimiter) ? "," : Delimiter; }
        }

        public string LastErrorText { get; private set; } = string.Empty;

        public int NumColumns
        {
            get { return Math.Max(names.Count, rows.Count == 0 ? 0 : rows.Max(r => r.Count)); }
        }

        public int NumRows
        {
            get { return rows.Count; }
        }

        public bool LoadFile(string path)
        {
            try
            {
                return LoadFromString(File.ReadAllText(path));
            }
            catch (Exception ex) when (FileAccess.IsFileError(ex))
            {
                LastErrorText = ex.Message;
                return false;
            }
        }

        public bool LoadFromString(string csvData)
        {
            var records = new List<List<string>>();
            var configuration = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                Delimiter = Separator,
                TrimOptions = AutoTrim ? TrimOptions.Trim | TrimOptions.InsideQuotes : TrimOptions.None,
                WhiteSpaceChars = new[] { ' ', '\t' }.Except(Separator).ToArray(),
                IgnoreBlankLines = true,
                BadDataFound = null,
            };
            using (var parser = new CsvParser(new StringReader(csvData), configuration))
            {
                while (parser.Read())
                {
                    records.Add(parser.Record.ToList());
                }
            }

            names = HasColumnNames && records.Count > 0 ? records[0] : new List<string>();
            rows = HasColumnNames && records.Count > 0 ? records.Skip(1).ToList() : records;
            return true;
        }

        public bool SaveFile(string path)
        {
            try
            {
                File.WriteAllText(path, SaveToString());
                return true;
            }
            catch (Exception ex) when (FileAccess.IsFileError(ex))
            {
                LastErrorText = ex.Message;
                return false;
            }
        }

        public string SaveToString()
        {
            var configuration = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                Delimiter = Separator,
                NewLine = Crlf ? "\r\n" : "\n",
                ShouldQuote = args => args.Field.Contains(Separator) || args.Field.IndexOfAny(new[] { '"', '\r', '\n' }) >= 0,
            };
            var text = new StringWriter();
            using (var writer = new CsvWriter(text, configuration))
            {
                foreach (List<string> line in HasColumnNames ? new[] { names }.Concat(rows) : rows)
                {
                    line.ForEach(cell => writer.WriteField(cell ?? string.Empty));
                    writer.NextRecord();
                }
            }
            return text.ToString();
        }

        public bool SaveLastError(string path)
        {
            try
            {
                File.WriteAllText(path, LastErrorText);
                return true;
            }
            catch (Exception ex) when (FileAccess.IsFileError(ex))
            {
                return false;
            }
        }

        public string GetColumnName(int index)
        {
            return index >= 0 && index < names.Count ? names[index] : null;
        }

        public bool SetColumnName(int index, string columnName)
        {
            if (index < 0) return false;
            while (names.Count <= index) names.Add(string.Empty);
            names[index] = columnName;
            return true;
        }

        /// <summary>The index of the named column, or -1 when no column has this name.</summary>
        public int GetIndex(string columnName)
        {
            return names.IndexOf(columnName);
        }

        public string GetCell(int row, int col)
        {
            if (row < 0 || row >= rows.Count || col < 0 || col >= NumColumns) return null;
            return col < rows[row].Count ? rows[row][col] : string.Empty;
        }

        public string GetCellByName(int row, string columnName)
        {
            return GetCell(row, GetIndex(columnName));
        }

        public bool SetCell(int row, int col, string content)
        {
            if (row < 0 || col < 0) return false;
            while (rows.Count <= row) rows.Add(new List<string>());
            while (rows[row].Count <= col) rows[row].Add(string.Empty);
            rows[row][col] = content;
            return true;
        }

        public bool SetCellByName(int row, string columnName, string content)
        {
            return SetCell(row, GetIndex(columnName), content);
        }

        public bool DeleteColumn(int index)
        {
            if (index < 0 || index >= NumColumns) return false;
            foreach (List<string> line in new[] { names }.Concat(rows).Where(line => index < line.Count))
            {
                line.RemoveAt(index);
            }
            return true;
        }

        public bool DeleteColumnByName(string columnName)
        {
            return DeleteColumn(GetIndex(columnName));
        }

        public bool DeleteRow(int index)
        {
            if (index < 0 || index >= rows.Count) return false;
            rows.RemoveAt(index);
            return true;
        }

        /// <summary>True when a cell of the row matches the pattern, where * stands for any text and ? for one character.</summary>
        public bool RowMatches(int row, string matchPattern, bool caseSensitive)
        {
            if (row < 0 || row >= rows.Count) return false;
            return rows[row].Any(cell => Wildcard.Matches(matchPattern, cell, caseSensitive));
        }

        /// <summary>Orders the rows by the named column's text; false when no column has this name.</summary>
        public bool SortByColumn(string columnName, bool ascending, bool caseSensitive)
        {
            int index = GetIndex(columnName);
            if (index < 0) return false;
            StringComparer comparer = caseSensitive ? StringComparer.Ordinal : StringComparer.OrdinalIgnoreCase;
            Func<List<string>, string> key = line => index < line.Count ? line[index] : string.Empty;
            rows = (ascending ? rows.OrderBy(key, comparer) : rows.OrderByDescending(key, comparer)).ToList();
            return true;
        }
    }
}
