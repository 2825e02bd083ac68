// Stand-in for DevExpress, which no registry serves: a report. CreateDocument prints its bands, one below the other,
// into its PrintingSystem's document, the detail band once for each record of the data source; the exports write
// that document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XRControl
    {
        public ReportUnit ReportUnit { get; set; } = ReportUnit.HundredthsOfAnInch;
        public XRControlCollection Bands => Controls;
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystem();

        /// <summary>Page size and margins in the report's units; Landscape swaps nothing, it is kept.</summary>
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public bool Landscape { get; set; }
        public System.Drawing.Printing.Margins Margins { get; set; } = new System.Drawing.Printing.Margins(100, 100, 100, 100);
        /// <summary>The designer version the report was saved with.</summary>
        public string Version { get; set; }
        /// <summary>Raised when the report creates its document, before its bands print.</summary>
        public event System.Drawing.Printing.PrintEventHandler BeforePrint;

        public bool RequestParameters { get; set; } = true;
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        /// <summary>The records the detail band is printed for: a list, or one object.</summary>
        public object DataSource { get; set; }
        /// <summary>The table of a DataSet data source whose rows the detail band prints.</summary>
        public string DataMember { get; set; }
        internal object CurrentRecord { get; private set; }

        public void CreateDocument()
        {
            BeforePrint?.Invoke(this, new System.Drawing.Printing.PrintEventArgs());
            var page = PrintingSystem.NewDocument();
            var records = Records().ToList();
            float top = 0;
            foreach (var band in Bands.OfType<Band>())
            {
                foreach (var record in band is DetailBand ? records : new List<object> { records.FirstOrDefault() })
                {
                    CurrentRecord = record;
                    band.Print(page, top);
                    top += band.HeightF;
                }
            }
            CurrentRecord = null;
        }

        private IEnumerable<object> Records()
        {
            var data = DataSource is System.Data.DataSet set && !string.IsNullOrEmpty(DataMember) ? set.Tables[DataMember] : DataSource;
            var list = data is IListSource source ? source.GetList() : data;
            if (list is IEnumerable records && !(list is string))
            {
                return records.Cast<object>();
            }
            return new[] { list };
        }

        public void ExportToCsv(string path) => Export(path, DocumentExport.WriteCsv);
        public void ExportToHtml(string path) => Export(path, DocumentExport.WriteHtml);
        public void ExportToMht(string path) => Export(path, DocumentExport.WriteMht);
        public void ExportToPdf(string path) => Export(path, DocumentExport.WritePdf);
        public void ExportToRtf(string path) => Export(path, DocumentExport.WriteRtf);
        public void ExportToText(string path) => Export(path, DocumentExport.WriteText);
        public void ExportToXls(string path) => Export(path, DocumentExport.WriteXls);
        public void ExportToXlsx(string path) => Export(path, DocumentExport.WriteXlsx);

        /// <summary>Writes the report's layout as XML: its page settings (the stand-in keeps no band design).</summary>
        public void SaveLayout(System.IO.Stream stream) => LayoutDocument().Save(stream);

        public void SaveLayout(string path) => LayoutDocument().Save(path);

        /// <summary>Reads back the page settings that SaveLayout wrote; a layout without them leaves the report as it is.</summary>
        public void LoadLayout(System.IO.Stream stream)
        {
            var root = System.Xml.Linq.XDocument.Load(stream).Root;
            PageWidth = (int?)root.Attribute("PageWidth") ?? PageWidth;
            PageHeight = (int?)root.Attribute("PageHeight") ?? PageHeight;
            Landscape = (bool?)root.Attribute("Landscape") ?? Landscape;
            var margins = ((string)root.Attribute("Margins"))?.Split(',');
            if (margins?.Length == 4)
                Margins = new System.Drawing.Printing.Margins(int.Parse(margins[0]), int.Parse(margins[1]), int.Parse(margins[2]), int.Parse(margins[3]));
        }

        private System.Xml.Linq.XDocument LayoutDocument() =>
            new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("Report",
                new System.Xml.Linq.XAttribute("PageWidth", PageWidth),
                new System.Xml.Linq.XAttribute("PageHeight", PageHeight),
                new System.Xml.Linq.XAttribute("Landscape", Landscape),
                new System.Xml.Linq.XAttribute("Margins", $"{Margins.Left},{Margins.Right},{Margins.Top},{Margins.Bottom}")));

        private void Export(string path, Action<Page, string> write)
        {
            CreateDocument();
            write(PrintingSystem.Pages[0], path);
        }
    }
}
