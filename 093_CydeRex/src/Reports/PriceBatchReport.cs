using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Reports
{
    /// <summary>
    /// A price batch on paper: its id, description and dates at the top, then a line per item row
    /// the screen shows (UPC, brand, description, size, regular price and the batch's price).
    /// </summary>
    public class PriceBatchReport : XtraReport
    {
        public PriceBatchReport(DataTable items, ProductBatchHeaderEntity header)
        {
            var reportHeader = new ReportHeaderBand { HeightF = 50 };
            reportHeader.Controls.Add(new XRLabel
            {
                Text = string.Format("Price Batch {0:g0}: {1}", header.BatchId, header.Description),
                Font = new DevExpress.Drawing.DXFont("Arial", 12f, DevExpress.Drawing.DXFontStyle.Bold),
                Bounds = new RectangleF(0, 0, 650, 25)
            });
            reportHeader.Controls.Add(new XRLabel
            {
                Text = string.Format("{0:d} - {1:d}", header.StartDate, header.EndDate),
                Bounds = new RectangleF(0, 25, 650, 20)
            });

            var pageHeader = new PageHeaderBand { HeightF = 20 };
            var detail = new DetailBand { HeightF = 18 };
            AddColumn(pageHeader, detail, "UPC", "UPC", null, 0, 110);
            AddColumn(pageHeader, detail, "Brand", "BrandName", null, 110, 120);
            AddColumn(pageHeader, detail, "Description", "BrandItemDescription", null, 230, 200);
            AddColumn(pageHeader, detail, "Size", "ProductSize", null, 430, 50);
            AddColumn(pageHeader, detail, "Reg", "RegPrice", "{0:n2}", 480, 60);
            AddColumn(pageHeader, detail, "Qty", "BatchDealQty", "{0:g0}", 540, 40);
            AddColumn(pageHeader, detail, "Batch", "BatchSpecialPrice", "{0:n2}", 580, 70);

            Bands.Add(reportHeader);
            Bands.Add(pageHeader);
            Bands.Add(detail);
            DataSource = items;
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
