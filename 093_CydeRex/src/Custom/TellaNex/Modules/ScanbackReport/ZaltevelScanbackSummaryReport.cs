/*
 * Builds a printable DevExpress report with one table row per ItemSummary record, sorted ascending
 * by Upc. The page header shows store details and column titles, and the report footer shows a
 * running total of AmountEarned above a signature block. The constructor first runs
 * InitializeComponent, which creates every band, binding and event hookup, and then stores the
 * offer end date. At print time, two BeforePrint handlers replace the "[EndDate]" token in two
 * header labels with that stored date.
 */
using System;
using DevExpress.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace CydeRex.Custom.TellaNex.Modules.ScanbackReport
{
    public class ZaltevelScanbackSummaryReport : XtraReport
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel1;
        private XRLabel xrLabel10;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel9;
        private XRLabel xrLabel12;
        private XRLabel xrLabel14;
        private XRLabel xrLabel13;
        private XRLabel xrLabel11;
        private XRLabel xrLabel15;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRPageInfo xrPageInfo2;
        private ScanbackReportDataSet scanbackReportDataSet1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRLabel xrLabel17;
        private XRLabel xrLabel16;
        private ReportFooterBand ReportFooter;
        private XRPanel xrPanel1;
        private XRLabel xrLabel18;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRLine xrLine1;
        private XRLabel xrLabel22;
        private XRLabel xrLabel21;
        private XRLabel xrLabel20;
        private XRLabel xrLabel19;
        private XRLabel xrLabel23;
        private XRPictureBox xrPictureBox1;
        private XRPanel xrPanel2;
        /// <summary>
        /// Starts at MinValue and is read only by the two BeforePrint handlers, so the
        /// constructor's value is what gets printed.
        /// </summary>
        private DateTime _offersEnding = DateTime.MinValue;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private ReportHeaderBand ReportHeader;
        private System.ComponentModel.IContainer components = null;

        public ZaltevelScanbackSummaryReport(DateTime offersEnding)
        {
            InitializeComponent();

            // Setting this after InitializeComponent is fine, because the handlers read the field
            // only when the labels print.
            _offersEnding = offersEnding;
        }

        private void xrLabel9_BeforePrint(object sender, CancelEventArgs e)
        {
            // The format "ddd MM/dd/yyyy" gives an abbreviated weekday followed by a zero-padded
            // month, day and four-digit year.
            xrLabel9.Text =
                xrLabel9.Text.Replace(
                    "[EndDate]",
                    string.Format("{0:ddd MM/dd/yyyy}", _offersEnding));
        }

        private void xrLabel1_BeforePrint(object sender, CancelEventArgs e)
        {
            // This applies the same token substitution to the centered title label in the page
            // header.
            xrLabel1.Text =
                xrLabel1.Text.Replace(
                    "[EndDate]",
                    string.Format("{0:ddd MM/dd/yyyy}", _offersEnding));
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is null unless something assigns it, so this guard keeps
            // disposal from throwing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// xrLabel16 sums AmountEarned across the whole report (Running = Report) with {0:n2}
        /// formatting; the "Store: {0:#}" format prints nothing for a store number of zero.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZaltevelScanbackSummaryReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DetailBand();
            xrTable3 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell19 = new XRTableCell();
            xrTableCell26 = new XRTableCell();
            xrTableCell23 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            xrTableCell22 = new XRTableCell();
            xrTableCell21 = new XRTableCell();
            xrTableCell24 = new XRTableCell();
            xrTableCell25 = new XRTableCell();
            PageHeader = new PageHeaderBand();
            xrPanel2 = new XRPanel();
            xrLabel15 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel12 = new XRLabel();
            xrLabel10 = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrLabel14 = new XRLabel();
            xrLabel9 = new XRLabel();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrLabel1 = new XRLabel();
            PageFooter = new PageFooterBand();
            xrLabel23 = new XRLabel();
            xrPictureBox1 = new XRPictureBox();
            xrPageInfo2 = new XRPageInfo();
            ReportHeader = new ReportHeaderBand();
            scanbackReportDataSet1 = new ScanbackReportDataSet();
            xrLabel16 = new XRLabel();
            xrLabel17 = new XRLabel();
            ReportFooter = new ReportFooterBand();
            xrPanel1 = new XRPanel();
            xrLine3 = new XRLine();
            xrLine2 = new XRLine();
            xrLine1 = new XRLine();
            xrLabel22 = new XRLabel();
            xrLabel21 = new XRLabel();
            xrLabel20 = new XRLabel();
            xrLabel19 = new XRLabel();
            xrLabel18 = new XRLabel();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(scanbackReportDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] {
            xrTable3});
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.SortFields.AddRange(new GroupField[] {
            new GroupField("Upc", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            xrTable3.Font = new DXFont("Arial Narrow", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new XRTableRow[] {
            xrTableRow3});
            xrTable3.SizeF = new SizeF(750F, 25F);
            xrTable3.StylePriority.UseFont = false;
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] {
            xrTableCell19,
            xrTableCell26,
            xrTableCell23,
            xrTableCell20,
            xrTableCell22,
            xrTableCell21,
            xrTableCell24,
            xrTableCell25});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ItemSummary.Offer_R_Num")});
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell19.StylePriority.UsePadding = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.Text = "xrTableCell19";
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell19.Weight = 0.2;
            // 
            // xrTableCell26
            // 
            xrTableCell26.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ItemSummary.Brand")});
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell26.StylePriority.UsePadding = false;
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.Text = "xrTableCell26";
            xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell26.Weight = 0.60200000000000009D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ItemSummary.Description")});
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell23.StylePriority.UsePadding = false;
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrTableCell23.Text = "xrTableCell23";
            xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell23.Weight = 0.63400000000000001D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ItemSummary.RegRetail")});
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell20.StylePriority.UsePadding = false;
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.Text = "xrTableCell20";
            xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell20.Weight = 0.33199999999999996D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ItemSummary.AdRetail")});
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell22.StylePriority.UsePadding = false;
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrTableCell22.Text = "xrTableCell22";
            xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell22.Weight = 0.29600000000000004D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ItemSummary.UnitsSold")});
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell21.StylePriority.UsePadding = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.Text = "xrTableCell21";
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell21.Weight = 0.336D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ItemSummary.ScanAmount")});
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell24.StylePriority.UsePadding = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.Text = "xrTableCell24";
            xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell24.Weight = 0.26600000000000001D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ItemSummary.AmountEarned", "{0:n2}")});
            xrTableCell25.Font = new DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell25.StylePriority.UseFont = false;
            xrTableCell25.StylePriority.UsePadding = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrTableCell25.Text = "xrTableCell25";
            xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell25.Weight = 0.33400000000000002D;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] {
            xrPanel2,
            xrTable1,
            xrLabel1});
            PageHeader.HeightF = 193F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel2
            // 
            xrPanel2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPanel2.CanGrow = false;
            xrPanel2.Controls.AddRange(new XRControl[] {
            xrLabel15,
            xrLabel13,
            xrLabel11,
            xrLabel12,
            xrLabel10,
            xrPageInfo1,
            xrLabel14,
            xrLabel9});
            xrPanel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38F);
            xrPanel2.Name = "xrPanel2";
            xrPanel2.SizeF = new SizeF(748F, 121F);
            xrPanel2.StylePriority.UseBorders = false;
            // 
            // xrLabel15
            // 
            xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel15.Font = new DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(17F, 35F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new SizeF(341F, 17F);
            xrLabel15.StylePriority.UseBorders = false;
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.Text = "Group Name: [ItemDetail.groupname]";
            // 
            // xrLabel13
            // 
            xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel13.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "StoreInfo.Contact", "Contact: {0}")});
            xrLabel13.Font = new DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(509F, 59F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new SizeF(217F, 17F);
            xrLabel13.StylePriority.UseBorders = false;
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "xrLabel13";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel11
            // 
            xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel11.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "StoreInfo.StoreName", "Name: {0}")});
            xrLabel11.Font = new DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(509F, 35F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new SizeF(217F, 16F);
            xrLabel11.StylePriority.UseBorders = false;
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "xrLabel11";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel12
            // 
            xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel12.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "StoreInfo.StoreNumber", "Store: {0:#}")});
            xrLabel12.Font = new DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(509F, 10F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new SizeF(217F, 17F);
            xrLabel12.StylePriority.UseBorders = false;
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "xrLabel12";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel10
            // 
            xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel10.Font = new DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(17F, 85F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new SizeF(341F, 16F);
            xrLabel10.StylePriority.UseBorders = false;
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.Text = "Address: [StoreInfo.Address]";
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrPageInfo1.Font = new DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrPageInfo1.Format = "Print Date: {0:MM/dd/yyyy}";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(17F, 59F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new SizeF(341F, 16F);
            xrPageInfo1.StylePriority.UseBorders = false;
            xrPageInfo1.StylePriority.UseFont = false;
            // 
            // xrLabel14
            // 
            xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "StoreInfo.Phone", "Phone: {0}")});
            xrLabel14.Font = new DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(509F, 85F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new SizeF(217F, 17F);
            xrLabel14.StylePriority.UseBorders = false;
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "xrLabel14";
            xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel9.Font = new DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(17F, 9F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new SizeF(341F, 17F);
            xrLabel9.StylePriority.UseBorders = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.Text = "Offers Ending: [EndDate]";
            xrLabel9.BeforePrint += new BeforePrintEventHandler(xrLabel9_BeforePrint);
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 158F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] {
            xrTableRow1});
            xrTable1.SizeF = new SizeF(750F, 34F);
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            xrTableRow1.BackColor = Color.WhiteSmoke;
            xrTableRow1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableRow1.Cells.AddRange(new XRTableCell[] {
            xrTableCell1,
            xrTableCell2,
            xrTableCell3,
            xrTableCell4,
            xrTableCell5,
            xrTableCell6,
            xrTableCell7,
            xrTableCell8});
            xrTableRow1.Font = new DXFont("Arial", 8F);
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.StylePriority.UseBackColor = false;
            xrTableRow1.StylePriority.UseBorders = false;
            xrTableRow1.StylePriority.UseFont = false;
            xrTableRow1.Weight = 1.3600000000000001D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "Offer R#";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1.Weight = 0.36448554485945317D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "Item Brand";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 1.1011578282633807D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "Item Description";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 1.1684194994224104D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Font = new DXFont("Arial", 8F);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "Regular Retail";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.6086285714285715D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "Ad Retail";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.54540606854062346D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.Font = new DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "Units Sold";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell6.Weight = 0.61905445514054686D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "Scan Amount";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell7.Weight = 0.49371285714285713D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Font = new DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.StylePriority.UsePadding = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "$ Earned";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell8.Weight = 0.60199231805929929D;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(125F, 9F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(500F, 17F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Northgate - ScanBack Report Offers Ending [EndDate]";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrLabel1.BeforePrint += new BeforePrintEventHandler(xrLabel1_BeforePrint);
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] {
            xrLabel23,
            xrPictureBox1,
            xrPageInfo2});
            PageFooter.HeightF = 79F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel23
            // 
            xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel23.Font = new DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(608F, 50F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.SizeF = new SizeF(142F, 19F);
            xrLabel23.StylePriority.UseBorders = false;
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.StylePriority.UseTextAlignment = false;
            xrLabel23.Text = "JalbeRa, Co.";
            xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(608F, 0F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new SizeF(141F, 50F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new DXFont("Arial", 8F);
            xrPageInfo2.Format = "Page {0} of {1}";
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(333F, 50F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.SizeF = new SizeF(100F, 17F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.StylePriority.UseTextAlignment = false;
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportHeader
            // 
            ReportHeader.HeightF = 0F;
            ReportHeader.Name = "ReportHeader";
            ReportHeader.StylePriority.UseBorders = false;
            // 
            // scanbackReportDataSet1
            // 
            scanbackReportDataSet1.DataSetName = "ScanbackReportDataSet";
            scanbackReportDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrLabel16
            // 
            xrLabel16.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "ItemSummary.AmountEarned")});
            xrLabel16.Font = new DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(667F, 0F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            xrLabel16.SizeF = new SizeF(83F, 25F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UsePadding = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrLabel16.Summary = xrSummary1;
            xrLabel16.Text = "xrLabel16";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel17
            // 
            xrLabel17.Font = new DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(517F, 6F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new SizeF(125F, 16F);
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "TOTAL DUE:";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] {
            xrPanel1,
            xrLabel17,
            xrLabel16});
            ReportFooter.HeightF = 313F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrPanel1
            // 
            xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPanel1.Controls.AddRange(new XRControl[] {
            xrLine3,
            xrLine2,
            xrLine1,
            xrLabel22,
            xrLabel21,
            xrLabel20,
            xrLabel19,
            xrLabel18});
            xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            xrPanel1.Name = "xrPanel1";
            xrPanel1.SizeF = new SizeF(749F, 250F);
            xrPanel1.StylePriority.UseBorders = false;
            // 
            // xrLine3
            // 
            xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(592F, 175F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new SizeF(141F, 17F);
            xrLine3.StylePriority.UseBorders = false;
            // 
            // xrLine2
            // 
            xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(200F, 175F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new SizeF(333F, 17F);
            xrLine2.StylePriority.UseBorders = false;
            // 
            // xrLine1
            // 
            xrLine1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(200F, 100F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(333F, 17F);
            xrLine1.StylePriority.UseBorders = false;
            // 
            // xrLabel22
            // 
            xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel22.Font = new DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(542F, 167F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.SizeF = new SizeF(50F, 17F);
            xrLabel22.StylePriority.UseBorders = false;
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.Text = "Date:";
            // 
            // xrLabel21
            // 
            xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel21.Font = new DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(8F, 225F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.SizeF = new SizeF(583F, 17F);
            xrLabel21.StylePriority.UseBorders = false;
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.Text = "Complete information must be submitted within 30 days after offer expiration date" +
    ".";
            // 
            // xrLabel20
            // 
            xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel20.Font = new DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(25F, 167F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.SizeF = new SizeF(175F, 17F);
            xrLabel20.StylePriority.UseBorders = false;
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = "Store Director Signature:";
            xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel19
            // 
            xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel19.Font = new DXFont("Arial", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(50F, 92F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new SizeF(150F, 18F);
            xrLabel19.StylePriority.UseBorders = false;
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "Store Director Name:";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel18
            // 
            xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel18.Font = new DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(7F, 7F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new SizeF(736F, 43F);
            xrLabel18.StylePriority.UseBorders = false;
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.Text = resources.GetString("xrLabel18.Text");
            // 
            // topMarginBand1
            // 
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ZaltevelScanbackSummaryReport
            // 
            Bands.AddRange(new Band[] {
            Detail,
            PageHeader,
            PageFooter,
            ReportHeader,
            ReportFooter,
            topMarginBand1,
            bottomMarginBand1});
            DataMember = "ItemSummary";
            DataSource = scanbackReportDataSet1;
            Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 100F, 100F);
            Version = "13.1";
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(scanbackReportDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
