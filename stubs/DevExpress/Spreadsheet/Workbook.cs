// Stand-in for DevExpress, which no registry serves: a workbook backed by a ClosedXML workbook (a served package), which keeps its sheets, cells and names, calculates its formulas and reads and writes the Open XML formats. Like the real one it starts with one sheet, "Sheet1". A mail merge copies it once for each record, its FIELD("Member") cells filled from the record.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class Workbook : System.ComponentModel.Component, IWorkbook
    {
        public Workbook()
        {
            Xl = new XLWorkbook();
            Xl.AddWorksheet("Sheet1");
            Attach();
        }

        internal XLWorkbook Xl { get; private set; }

        public WorkbookOptions Options { get; } = new WorkbookOptions();

        public Formulas.FormulaEngine FormulaEngine { get; private set; }

        public DefinedNameCollection DefinedNames { get; private set; }

        public DocumentSettings DocumentSettings { get; private set; }

        public WorksheetCollection Worksheets { get; private set; }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<IXLWorkbook, Workbook> wrappers = new System.Runtime.CompilerServices.ConditionalWeakTable<IXLWorkbook, Workbook>();

        /// <summary>The workbook over a ClosedXML workbook.</summary>
        internal static Workbook Of(IXLWorkbook xl) => wrappers.TryGetValue(xl, out var workbook) ? workbook : null;

        /// <summary>Raised when a value or formula is set through the cells and ranges of the workbook's sheets, so that
        /// the control that shows it shows the cells again.</summary>
        internal event EventHandler CellsChanged;

        internal static void OnCellsChanged(IXLWorksheet sheet)
        {
            var workbook = Of(sheet.Workbook);
            workbook?.CellsChanged?.Invoke(workbook, EventArgs.Empty);
        }

        public StyleCollection Styles { get; } = new StyleCollection();

        private void Attach()
        {
            wrappers.Remove(Xl);
            wrappers.Add(Xl, this);
            FormulaEngine = new Formulas.FormulaEngine(this);
            DefinedNames = new DefinedNameCollection(Xl.DefinedNames);
            DocumentSettings = new DocumentSettings(this);
            Worksheets = new WorksheetCollection(this);
        }

        public bool Modified { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Xl.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>The data a mail merge takes its records from.</summary>
        public object MailMergeDataSource { get; set; }

        /// <summary>
        /// One workbook for each record of MailMergeDataSource (a list gives its items, any other object is one record):
        /// a copy of this one in which each merge field, a cell whose formula is FIELD("Member"), holds that record's member.
        /// </summary>
        public System.Collections.Generic.IList<IWorkbook> GenerateMailMergeDocuments()
        {
            var source = MailMergeDataSource;
            var records = source is System.Collections.IEnumerable list && !(source is string) ? list.Cast<object>() : new[] { source }.Where(r => r != null);
            byte[] template = SaveDocument(DocumentFormat.Xlsx);
            var documents = new System.Collections.Generic.List<IWorkbook>();
            foreach (object record in records)
            {
                var document = new Workbook();
                document.LoadDocument(template);
                foreach (var cell in document.Xl.Worksheets.SelectMany(sheet => sheet.CellsUsed(c => c.HasFormula)).ToList())
                {
                    var field = System.Text.RegularExpressions.Regex.Match(cell.FormulaA1, @"^\s*FIELD\(\s*""([^""]+)""\s*\)\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    if (field.Success)
                        cell.Value = XLCellValue.FromObject(System.ComponentModel.TypeDescriptor.GetProperties(record).Find(field.Groups[1].Value, true)?.GetValue(record));
                }
                documents.Add(document);
            }
            return documents;
        }

        public byte[] SaveDocument(DocumentFormat format)
        {
            using (var stream = new MemoryStream())
            {
                SaveDocument(stream, format);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// The Open XML formats are written by ClosedXML, Csv and Text as the active sheet's used cells
        /// (comma- or tab-separated); the binary Xls and Xlt are not held.
        /// </summary>
        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            if (Xl.Worksheets.Count == 0)
                Xl.AddWorksheet("Sheet1");
            switch (format)
            {
                case DocumentFormat.Csv:
                case DocumentFormat.Text:
                    var writer = new StreamWriter(stream);
                    string separator = format == DocumentFormat.Csv ? "," : "\t";
                    var used = Worksheets.ActiveWorksheet.Xl.RangeUsed();
                    if (used != null)
                        foreach (var row in used.Rows())
                            writer.WriteLine(string.Join(separator, row.Cells().Select(c => Quote(c.GetFormattedString(), format == DocumentFormat.Csv))));
                    writer.Flush();
                    break;
                case DocumentFormat.Xls:
                case DocumentFormat.Xlt:
                    throw new NotSupportedException("The DevExpress stand-in writes no binary Excel (" + format + ") files.");
                default:
                    // ClosedXML begins a workbook's next save from the stream it last saved to, which the caller may
                    // close: it saves to a stream of its own, kept open, and that is copied.
                    var own = new MemoryStream();
                    Xl.SaveAs(own);
                    own.WriteTo(stream);
                    break;
            }
        }

        private static string Quote(string text, bool csv)
        {
            return csv && text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            using (var stream = File.Create(fileName))
                SaveDocument(stream, format);
        }

        /// <summary>
        /// Replaces the whole content with the Open XML workbook in the buffer (the stand-in reads no other format).
        /// </summary>
        public void LoadDocument(byte[] buffer, DocumentFormat format)
        {
            LoadDocument(new MemoryStream(buffer), format);
        }

        public void LoadDocument(byte[] buffer)
        {
            LoadDocument(new MemoryStream(buffer), DocumentFormat.Xlsx);
        }

        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            // ClosedXML reads the loaded package again when it saves, after the caller may have closed its stream: it
            // reads a copy of its own, kept open.
            var own = new MemoryStream();
            stream.CopyTo(own);
            Xl = new XLWorkbook(own);
            Attach();
            Modified = false;
        }

        public void LoadDocument(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
                LoadDocument(stream, DocumentFormat.Xlsx);
        }

        /// <summary>Prints the active sheet's used cells on the default printer, a row to a line.</summary>
        public void Print()
        {
            var used = Worksheets.ActiveWorksheet.Xl.RangeUsed();
            var lines = used == null ? new string[0] : used.Rows().Select(r => string.Join("\t", r.Cells().Select(c => c.GetFormattedString()))).ToArray();
            using (var document = new PrintDocument())
            {
                document.PrintPage += (sender, e) =>
                {
                    using (var font = new Font("Arial", 10))
                        e.Graphics.DrawString(string.Join(Environment.NewLine, lines), font, Brushes.Black, e.MarginBounds);
                };
                document.Print();
            }
        }
    }
}
