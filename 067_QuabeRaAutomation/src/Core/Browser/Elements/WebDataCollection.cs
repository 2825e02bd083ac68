/*
 * Containers for scraped web data. A collection is a list of rows, and each row is an ordered list
 * of column values. Each value records the text, its source column index and its target sheet
 * column index. GetValue turns a value into an image only when its PropertyType is Image.
 * AddColumn never sets PropertyType, so values added through it keep the enum's default.
 */
using System.Collections.Generic;
using QuabeRa.Core.Enums;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Automation.Core.Browser.Elements;
public class WebDataCollection : List<WebDataRow>
{
}

public class WebDataRow
{
    public WebDataRow()
    {
        Columns = new List<WebColumnValue>();
    }

    public List<WebColumnValue> Columns { get; private set; }
    public void AddColumn(string value, int column, int sheetColumn)
    {
        Columns.Add(new WebColumnValue(value, column, sheetColumn));
    }

    public WebColumnValue GetColumn(int index)
    {
        return Columns[index];
    }

    /// <summary>
    /// The index is a position in Columns, not the Column property of a value, and an out-of-range
    /// index throws from the List indexer. Image-typed values are passed as strings through
    /// ImageFromUrl; other values are returned unchanged.
    /// </summary>
    public object GetValue(int index)
    {
        var column = Columns[index];
        if (column.PropertyType == WebDataColumnType.Image)
        {
            return column.Value.ToString().ImageFromUrl();
        }
        return column.Value;
    }
}

public class WebColumnValue
{
    public WebColumnValue() { }
    public WebColumnValue(string value, int column, int sheetColumn)
    {
        Value = value;
        Column = column;
        SheetColumn = sheetColumn;
    }
    public int Column { get; set; }
    public int SheetColumn { get; set; }

    public WebDataColumnType PropertyType { get; set; }
    public object Value { get; set; }
}
