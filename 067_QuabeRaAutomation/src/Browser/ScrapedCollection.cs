using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Fizzler.Systems.HtmlAgilityPack;
using HtmlAgilityPack;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Core.Enums;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Automation.Browser
{
    /// <summary>
    /// Content scraped from the browser's page as the designer set its columns up. Row i holds the i-th match of each
    /// column; a column with fewer matches has no value in the rows past them.
    /// </summary>
    public class ScrapedCollection
    {
        private IBrowser browser;
        private Dictionary<string, List<string>> values = new Dictionary<string, List<string>>();

        public List<ScrapedColumn> Columns { get; set; } = new List<ScrapedColumn>();

        public int RowCount { get; private set; }

        public void Initialize(IBrowser browser)
        {
            this.browser = browser;
            RefreshData();
        }

        /// <summary>Reads every column again from the page the browser shows now.</summary>
        public void RefreshData()
        {
            var page = new HtmlDocument();
            page.LoadHtml(browser.GetSource());

            values = Columns.ToDictionary(c => c.Name, c => page.DocumentNode.QuerySelectorAll(c.Css)
                .Select(node => c.Attribute.IsNotNullOrEmpty() ? node.GetAttributeValue(c.Attribute, string.Empty) : HtmlEntity.DeEntitize(node.InnerText).Trim())
                .ToList());
            RowCount = values.Count == 0 ? 0 : values.Values.Max(v => v.Count);
        }

        /// <summary>
        /// The value of the named column in the row, as the column's type (an image is loaded from the address read);
        /// null when the column has no value there, and the text as read when it does not convert.
        /// </summary>
        public object GetValue(string column, int row)
        {
            ScrapedColumn definition = Columns.First(c => c.Name == column);
            List<string> columnValues = values[column];
            if (row >= columnValues.Count)
                return null;

            string text = columnValues[row];
            if (definition.ColumnType == WebDataColumnType.Image)
                return text.ImageFromUrl();

            try
            {
                Type type = definition.ColumnType.GetAttribute<ColumnTypeAttribute>().ColumnType;
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return text;
            }
        }
    }
}
