using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace CydeRex.Reports
{
    /// <summary>
    /// The printed receiving document (invoice or return) of one receive id and store: the data set of
    /// ReceivingService.GetReceivingReportDataset, with its ReceiveHeader, ReceiveDetail and ReturnDetail
    /// tables. The header (store, supplier, invoice and totals) prints once, and a line prints for each
    /// received item, or each returned item when the document is a return (DocType 2).
    /// </summary>
    public class ReceivingReport : XtraReport
    {
        private readonly XRLabel titleLabel = NewLabel(0, 0, 750, 30);
        private readonly XRLabel storeLabel = NewLabel(0, 35, 375, 60);
        private readonly XRLabel supplierLabel = NewLabel(375, 35, 375, 60);
        private readonly XRLabel documentLabel = NewLabel(0, 100, 750, 20);
        private readonly XRLabel totalsLabel = NewLabel(0, 125, 750, 20);
        private readonly XRLabel[] lineLabels = new XRLabel[8];

        private static readonly string[] Captions = { "UPC", "Brand", "Description", "Size", "Cases", "Units", "Weight", "Ext Cost" };
        private static readonly string[] ReceiveMembers = { "upc", "brandname", "branditemdescription", "productsize", "receivedcase", "receivedunit", "receivedweight", "extendedcost" };
        private static readonly string[] ReturnMembers = { "upc", "brandname", "branditemdescription", "productsize", "returncase", "returnunit", "returnweight", "extendedcost" };
        private static readonly float[] Widths = { 110, 110, 200, 70, 60, 60, 60, 80 };

        public ReceivingReport()
        {
            var header = new ReportHeaderBand { HeightF = 150 };
            header.Controls.AddRange(new XRControl[] { titleLabel, storeLabel, supplierLabel, documentLabel, totalsLabel });

            var pageHeader = new PageHeaderBand { HeightF = 20 };
            var detail = new DetailBand { HeightF = 20 };
            float left = 0;
            for (int i = 0; i < Captions.Length; i++)
            {
                pageHeader.Controls.Add(NewLabel(left, 0, Widths[i], 20, Captions[i]));
                lineLabels[i] = NewLabel(left, 0, Widths[i], 20);
                detail.Controls.Add(lineLabels[i]);
                left += Widths[i];
            }

            Bands.AddRange(new XRControl[] { header, pageHeader, detail });
            BeforePrint += ReceivingReport_BeforePrint;
        }

        private static XRLabel NewLabel(float x, float y, float width, float height, string text = "")
        {
            return new XRLabel { Bounds = new RectangleF(x, y, width, height), Text = text };
        }

        /// <summary>
        /// The header's texts come from the document's header row; the lines are bound to the detail
        /// table of the document's type.
        /// </summary>
        private void ReceivingReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataRow h = ((DataSet)DataSource).Tables["ReceiveHeader"].Rows[0];
            bool isReturn = Convert.ToInt32(h["DocType"]) == (int)ReceivingDocType.Outbound;

            titleLabel.Text = isReturn ? "Return Document" : "Receiving Document";
            storeLabel.Text = string.Format("{0} {1}\r\n{2}\r\n{3}", h["StoreId"], h["StoreName"], h["StoreAddress1"], h["StoreCityStateZip"]);
            supplierLabel.Text = string.Format("Supplier: {0} {1}\r\nDepartment: {2}", h["SupplierId"], h["SupplierName"], h["FormattedDepartment"]);
            documentLabel.Text = string.Format("Receive #{0}   Invoice {1} of {2:MM/dd/yyyy}   Received {3:MM/dd/yyyy}   PO {4}",
                h["ReceiveId"], h["InvoiceNumber"], h["InvoiceDate"], h["ReceiveDate"], h["PONumber"]);
            totalsLabel.Text = string.Format("Total cost {0:n2}   Deals {1:n2}   Charges {2:n2}   Extended cost {3:n2}",
                h["TotalCost"], h["DealAmount"], h["ChargeAmount"], h["ExtendedCost"]);

            DataMember = isReturn ? "ReturnDetail" : "ReceiveDetail";
            string[] members = isReturn ? ReturnMembers : ReceiveMembers;
            for (int i = 0; i < lineLabels.Length; i++)
            {
                lineLabels[i].DataBindings.Clear();
                lineLabels[i].DataBindings.Add(new XRBinding("Text", null, members[i], i == 7 ? "{0:n2}" : null));
            }
        }
    }
}
