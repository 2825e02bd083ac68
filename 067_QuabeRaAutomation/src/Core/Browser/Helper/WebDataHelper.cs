/*
 * Turns table HTML or CSS-selected HTML into scraped rows. GetTableData(IHtmlElement) creates a
 * Table-type HtmlDataObject in the element's DbSession, with one column definition per td in the
 * first tbody row. GetTableData(string, HtmlDataObject) then reads each tbody row's cells into a
 * WebDataCollection, pairing cells with those definitions by position. GetCssData uses each
 * column's CSS selector instead of table positions. SheetColumnIndex carries each definition's
 * target sheet column into the produced values.
 */
using System.Linq;
using Fizzler.Systems.HtmlAgilityPack;
using HtmlAgilityPack;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Automation.Core.Browser.BusinessObjects;
using QuabeRa.Automation.Core.Browser.Elements;
using QuabeRa.Automation.Core.Browser.Enums;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Automation.Core.Browser.Helper;
public class WebDataHelper
{
    /// <summary>
    /// Returns null when the element has no HTML. Only td cells of the first tbody row define
    /// columns, so th cells are ignored. For example, a first row of three td cells gives
    /// definitions with ColumnIndex 0, 1 and 2, each storing that cell's inner HTML.
    /// </summary>
    public static HtmlDataObject GetTableData(IHtmlElement table)
    {
        HtmlDataObject data = null;
        if (table.Html.IsNotNullOrEmpty())
        {
            var tableHtml = GetTableRows(table.Html);
            data = table.DbSession.GetNewObject<HtmlDataObject>();
            data.DataType = WebDataTypeEnum.Table;

            var headerRow = tableHtml?.FirstOrDefault()?.SelectNodes("td");
            for (int i = 0; i < (headerRow?.Count ?? 0); i++)
            {
                var node = headerRow[i];
                HtmlDataColumnObject column = table.DbSession.GetNewObject<HtmlDataColumnObject>();
                column.ColumnIndex = i;
                column.Html = node.InnerHtml;
                if (column.Attribute != null)
                {
                    node.GetAttributeValue(column.Attribute, string.Empty);
                }
                else
                {
                    var value = node.InnerText;
                }
                // Adding to DataColumns links the new definition to this data object through the
                // association.
                data.DataColumns.Add(column);
            }
        }
        return data;
    }

    /// <summary>
    /// Every tbody row becomes one WebDataRow, including the first row used for definitions. Cells
    /// are read up to the shorter of the cell count and the definition count. For example, a row
    /// with 5 cells and 3 definitions yields 3 values. A row with no td cells still adds an empty
    /// row.
    /// </summary>
    public static WebDataCollection GetTableData(string html, HtmlDataObject data)
    {
        WebDataCollection rows = new WebDataCollection();

        var tableHtml = GetTableRows(html);
        for (int i = 0; i < (tableHtml?.Count ?? 0); i++)
        {
            var node = tableHtml[i];
            var columns = node.SelectNodes("td");
            WebDataRow row = new WebDataRow();
            for (int ii = 0; ii < (columns?.Count ?? 0) && ii < data.DataColumns.Count; ii++)
            {
                var child = columns[ii];
                var column = data.DataColumns[ii];
                string value = "";
                // A non-null Attribute reads that attribute, giving an empty string when it is
                // missing. Otherwise the cell's inner text is used.
                if (column.Attribute != null)
                {
                    value = child.GetAttributeValue(column.Attribute, string.Empty);
                }
                else
                {
                    value = child.InnerText;
                }
                row.AddColumn(value, ii, column.SheetColumnIndex);
            }
            rows.Add(row);
        }
        return rows;
    }

    /// <summary>
    /// Matches tr elements under any tbody anywhere in the markup, nested tables included. It
    /// returns null when there are none, which is why callers use ?.Count ?? 0.
    /// </summary>
    private static HtmlNodeCollection GetTableRows(string html)
    {
        HtmlDocument doc = new HtmlDocument();
        doc.LoadHtml(html);

        return doc.DocumentNode.SelectNodes("//tbody/tr");
    }

    /// <summary>
    /// The result is column-oriented: row i holds every match of column i's selector. For example,
    /// with 2 columns where selector A matches 3 nodes, row 0 holds 3 values, all with column index
    /// 0.
    /// </summary>
    public static WebDataCollection GetCssData(string html, HtmlDataObject data)
    {
        WebDataCollection rows = new WebDataCollection();

        HtmlDocument doc = new HtmlDocument();
        doc.LoadHtml(html);

        var documentNode = doc.DocumentNode;
        for (int i = 0; i < data.DataColumns.Count; i++)
        {
            // At iteration i the list holds exactly i rows, so the lookup finds nothing and each
            // column gets a new row.
            var webRow = rows.ElementAtOrDefault(i);
            if (webRow == null)
            {
                webRow = new WebDataRow();
                rows.Add(webRow);
            }

            var column = data.DataColumns[i];
            var columnData = documentNode.QuerySelectorAll(column.Css);
            foreach (var child in columnData)
            {
                string value = "";
                // Unlike the table path, an empty Attribute also falls back to inner text here.
                if (column.Attribute.IsNotNullOrEmpty())
                {
                    value = child.GetAttributeValue(column.Attribute, string.Empty);
                }
                else
                {
                    value = child.InnerText;
                }

                webRow.AddColumn(value, i, column.SheetColumnIndex);
            }
        }
        return rows;
    }
}
