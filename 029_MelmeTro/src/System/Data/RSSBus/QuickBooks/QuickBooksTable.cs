using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using MelmeTro;

namespace System.Data.RSSBus.QuickBooks {
    /// <summary>
    /// A table the provider can read: the QuickBooks entity behind it, its object type (KnownList,
    /// KnownTransaction ...) and its columns, from the table list Tables.xml that ships in the
    /// assembly.
    /// </summary>
    internal sealed class QuickBooksTable {
        private static readonly Dictionary<string, QuickBooksTable> tables = Load();

        public string Name { get; private set; }
        public string Entity { get; private set; }
        public string ObjectType { get; private set; }
        private readonly List<string> columns = new List<string>();

        private static Dictionary<string, QuickBooksTable> Load() {
            Dictionary<string, QuickBooksTable> found = new Dictionary<string, QuickBooksTable>(StringComparer.OrdinalIgnoreCase);
            XmlDocument doc = new XmlDocument();
            using (Stream stream = typeof(QuickBooksTable).Assembly.GetManifestResourceStream("QuickBooksAdo.Tables.xml"))
                doc.Load(stream);
            foreach (XmlElement element in doc.DocumentElement.SelectNodes("table")) {
                QuickBooksTable table = new QuickBooksTable {
                    Name = element.GetAttribute("name"),
                    Entity = element.GetAttribute("entity"),
                    ObjectType = element.GetAttribute("objecttype")
                };
                foreach (XmlElement column in element.SelectNodes("column"))
                    table.columns.Add(column.GetAttribute("name"));
                found[table.Name] = table;
            }
            return found;
        }

        public static QuickBooksTable Find(string name) {
            QuickBooksTable table;
            if (!tables.TryGetValue(name, out table))
                throw new RSBException("SQL", "The table " + name + " does not exist.");
            return table;
        }

        /// <summary>The column as the table spells it.</summary>
        public string Column(string name) {
            string found = columns.Find(c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
            if (found == null) throw new RSBException("SQL", "The table " + Name + " has no column " + name + ".");
            return found;
        }

        /// <summary>An empty result with the selected columns ("*" for all), all strings.</summary>
        public DataTable CreateTable(string selected) {
            DataTable result = new DataTable(Name);
            if (selected.Trim() == "*") {
                foreach (string column in columns) result.Columns.Add(column, typeof(string));
            } else {
                foreach (string column in selected.Split(','))
                    result.Columns.Add(Column(column.Trim().Trim('[', ']')), typeof(string));
            }
            return result;
        }
    }
}
