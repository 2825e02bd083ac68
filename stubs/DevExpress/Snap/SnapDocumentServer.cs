// Stand-in for DevExpress, which no registry serves: a report document without a window; it exports, prints and
// merges its template with records.
using System.ComponentModel;
using System.IO;
using DevExpress.Snap.Core.API;
using DevExpress.Snap.Core.Options;

namespace DevExpress.Snap
{
    public class SnapDocumentServer : Component
    {
        public SnapDocument Document { get; private set; } = new SnapDocument();

        public void LoadDocument(Stream stream, SnapDocumentFormat format)
        {
            Document = new SnapDocument();
            Document.LoadDocument(stream);
        }

        public void SaveDocument(Stream stream, SnapDocumentFormat format = SnapDocumentFormat.Snap) => Document.SaveDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.Rtf);
        public string RtfText => Document.RtfText;

        public void ExportDocument(System.IO.Stream stream, DevExpress.XtraRichEdit.DocumentFormat format) => Document.SaveDocument(stream, format);

        public void ExportDocument(string fileName, DevExpress.XtraRichEdit.DocumentFormat format) => Document.ExportDocument(fileName, format);

        public string HtmlText => DevExpress.XtraRichEdit.API.Native.HtmlFormat.Write(Document.Text);

        public SnapMailMergeExportOptions CreateSnapMailMergeExportOptions() => new SnapMailMergeExportOptions();

        /// <summary>
        /// Appends to the target one copy of the template for each record of the options' data source, its MERGEFIELD and
        /// SNTEXT fields showing the record's members ("Source.Member" or "Member").
        /// </summary>
        public void SnapMailMerge(SnapMailMergeExportOptions options, DevExpress.XtraRichEdit.API.Native.Document target)
        {
            var template = Document.SourceRtf ?? Document.RtfText;
            var records = options.DataSource as System.Collections.IEnumerable ?? new[] { options.DataSource };
            foreach (var record in records)
                target.AppendRtfText(MergeFields.Fill(template, options.DataSourceName, record));
        }

        /// <summary>Prints the document's text on the default printer.</summary>
        public void Print()
        {
            using (var document = new System.Drawing.Printing.PrintDocument())
            {
                document.PrintPage += (sender, e) =>
                {
                    using (var font = new System.Drawing.Font("Calibri", 11f))
                        e.Graphics.DrawString(Document.Text, font, System.Drawing.Brushes.Black, e.MarginBounds);
                };
                document.Print();
            }
        }

        /// <summary>Writes the document as a PDF of its text, one line after another.</summary>
        public void ExportToPdf(System.IO.Stream stream) => PlainPdf.Write(stream, Document.Text);

        public void ExportToPdf(string fileName)
        {
            using (var file = System.IO.File.Create(fileName))
                ExportToPdf(file);
        }
    }
}
