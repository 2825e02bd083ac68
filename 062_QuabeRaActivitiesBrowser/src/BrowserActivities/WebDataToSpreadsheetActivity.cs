/*
 * Turns a scraped WebDataCollection into spreadsheet rows. One activity builds a new
 * SpreadsheetItem from the data; the other appends the rows below the last used row of a given
 * spreadsheet. In both, each data row becomes one sheet row, and its columns are sorted by
 * SheetColumn and written left to right, so a column's place in the sorted order picks its cell,
 * not the SheetColumn value itself. Image columns are resolved to a URL, downloaded and stored as
 * images, while every other column is stored as text.
 */
using System;
using System.Activities;
using System.Drawing;
using System.Linq;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Spreadsheet;
using QuabeRa.Automation.Core.Browser.Elements;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Helper;

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    [ActivityAttribute("WebData To Spreadsheet")]
    public class WebDataToSpreadsheetActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<WebDataCollection> Data { get; set; }
        public OutArgument<SpreadsheetItem> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var dataCollection = Data.Get(context);
            var spreadsheet = new SpreadsheetItem();

            // A new SpreadsheetItem is sized from the data: its columns come from the first row's
            // column count, and it gets one row per data row. First() throws on an empty
            // collection.
            if (spreadsheet.GetColumnCount() == 0)
            {
                var firstColumn = dataCollection.First();
                spreadsheet.AddColumn(0, firstColumn.Columns.Count());
            }

            if (spreadsheet.GetRowCount() == 0)
                spreadsheet.AddRow(0, dataCollection.Count());

            foreach (var dataRow in dataCollection)
            {
                // The row's position in the collection is its sheet row, so data row 0 goes to
                // sheet row 0.
                var index = dataCollection.IndexOf(dataRow);
                // With SheetColumn values 3, 1 and 2, the columns are written to cells 0, 1 and 2
                // in the order 1, 2, 3.
                var webColumns = dataRow.Columns.OrderBy(c => c.SheetColumn);

                // The loop writes every column, taking each in the sorted order.
                for (int i = 0; i < webColumns.Count(); i++)
                {
                    var webColumn = webColumns.ElementAt(i);

                    if (webColumn.PropertyType == Core.Enums.WebDataColumnType.Image)
                    {
                        string imageUrl = webColumn.Value.ToString();

                        // A value without "http" is treated as relative and joined to the site
                        // root of the current URL with one slash: "img/a.png" becomes
                        // root + "/img/a.png".
                        if (!imageUrl.Contains("http"))
                        {
                            if (!imageUrl.StartsWith("/"))
                                imageUrl = "/" + imageUrl;

                            // GetLeftPart(UriPartial.Authority) keeps only scheme, host and port,
                            // so the current page's path and query are dropped, and relative image
                            // paths resolve from the site root, not the page's folder.
                            imageUrl = new Uri(Browser.CurrentUrl).GetLeftPart(UriPartial.Authority) + imageUrl;
                        }

                        if (imageUrl.IsNotNullOrEmpty())
                        {
                            Image image = ImageHelper.GetImageFromUrl(imageUrl);
                            // Cells are addressed by column first, then row.
                            spreadsheet.SetCellValue(i, index, image);
                        }
                    }
                    else
                        spreadsheet.SetCellValue(i, index, webColumn.Value.ToString());
                }
            }

            Result.Set(context, spreadsheet);
        }
    }

    [ActivityAttribute("Add WebData To Spreadsheet")]
    public class WebDataUpdateSpreadsheetActivity : WebBaseActivity
    {
        [RequiredArgument]
        public InArgument<WebDataCollection> Data { get; set; }

        [RequiredArgument]
        public InArgument<SpreadsheetItem> Spreadsheet { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var dataCollection = Data.Get(context);
            var spreadsheet = Spreadsheet.Get(context);

            // Each data row is added separately after the current last used row, so n data rows
            // add n new rows and leave existing content in place.
            foreach (var dataRow in dataCollection)
            {
                // Inserts a row below the last used row and writes into it.
                var index = spreadsheet.GetLastRowIndex() + 1;
                spreadsheet.AddRow(index);

                var webColumns = dataRow.Columns.OrderBy(c => c.SheetColumn);

                // The loop writes every column, taking each in the sorted order.
                for (int i = 0; i < webColumns.Count(); i++)
                {
                    var webColumn = webColumns.ElementAt(i);

                    if (webColumn.PropertyType == Core.Enums.WebDataColumnType.Image)
                    {
                        string imageUrl = webColumn.Value.ToString();

                        // A value without "http" is treated as relative and joined to the site
                        // root of the current URL with a single slash.
                        if (!imageUrl.Contains("http"))
                        {
                            if (!imageUrl.StartsWith("/"))
                                imageUrl = "/" + imageUrl;

                            // Relative URLs are resolved against the browser's current page, so
                            // the browser must still be on the site the data came from.
                            imageUrl = new Uri(Browser.CurrentUrl).GetLeftPart(UriPartial.Authority) + imageUrl;
                        }

                        if (imageUrl.IsNotNullOrEmpty())
                        {
                            Image image = ImageHelper.GetImageFromUrl(imageUrl);
                            spreadsheet.SetCellValue(i, index, image);
                        }
                    }
                    else
                        spreadsheet.SetCellValue(i, index, webColumn.Value.ToString());
                }
            }
        }
    }
}
