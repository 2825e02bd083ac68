using System.Drawing;
using DevExpress.XtraReports.UI;

namespace CydeRex.Reports
{
    /// <summary>
    /// The sheet a product group's items are counted on: a line per item of the data set's table
    /// ("Table", as the scan sheet query fills it) with its UPC, brand, description, size and price,
    /// and a blank to write the counted quantity on.
    /// </summary>
    public class InventoryScanSheetReport : XtraReport
    {
        public InventoryScanSheetReport()
        {
            DataMember = "Table";
            var pageHeader = new PageHeaderBand { HeightF = 20 };
            var detail = new DetailBand { HeightF = 22 };
            AddColumn(pageHeader, detail, "UPC", "Upc", null, 0, 110);
            AddColumn(pageHeader, detail, "Brand", "BrandName", null, 110, 120);
            AddColumn(pageHeader, detail, "Description", "BrandItemDescription", null, 230, 220);
            AddColumn(pageHeader, detail, "Size", "ProductSize", null, 450, 60);
            AddColumn(pageHeader, detail, "Price", "RegPrice", "{0:n2}", 510, 60);
            pageHeader.Controls.Add(new XRLabel { Text = "Count", Bounds = new RectangleF(580, 0, 70, 18) });
            detail.Controls.Add(new XRLabel { Text = "________", Bounds = new RectangleF(580, 0, 70, 18) });
            Bands.Add(pageHeader);
            Bands.Add(detail);
        }

        private static void AddColumn(Band header, Band detail, string caption, string field, string format, float left, float width)
        {
            header.Controls.Add(new XRLabel { Text = caption, Bounds = new RectangleF(left, 0, width, 18) });
            var cell = new XRLabel { Bounds = new RectangleF(left, 0, width, 18) };
            cell.DataBindings.Add(new XRBinding("Text", null, field, format));
            detail.Controls.Add(cell);
        }
    }
}
