// Stand-in for DevExpress, which no registry serves: a PDF viewer that is no renderer: PdfPig reads each page's size and words, and a page is drawn as a sheet with its words at their places; it pages, zooms, finds text (marking the match), prints the same drawing through a PrintDocument after PageSetupDialogShowing, and raises PopupMenuShowing before its context menu opens.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Pdf;
using DevExpress.XtraBars;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : UserControl
    {
        readonly List<SizeF> pageSizes = new List<SizeF>();
        readonly List<Word[]> pageWords = new List<Word[]>();
        readonly HashSet<Word> found = new HashSet<Word>();
        int currentPage, foundPage = -1, foundEnd = -1;
        PdfZoomMode zoomMode = PdfZoomMode.PageLevel;
        float zoomFactor = 100;

        public PdfViewer()
        {
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
            DoubleBuffered = true;
        }

        /// <summary>The document is read whole when it loads, so the file is never held open.</summary>
        public bool DetachStreamAfterLoadComplete { get; set; }
        public Color HighlightedFormFieldColor { get; set; }
        public bool ReadOnly { get; set; }
        public string DocumentFilePath { get; private set; }
        public int PageCount => pageSizes.Count;

        public int CurrentPageNumber
        {
            get { return PageCount == 0 ? 0 : currentPage + 1; }
            set
            {
                int page = Math.Max(0, Math.Min(PageCount - 1, value - 1));
                bool turned = page != currentPage;
                currentPage = page;
                Invalidate();
                if (turned && PageCount > 0)
                    CurrentPageChanged?.Invoke(this, new PdfCurrentPageChangedEventArgs(currentPage + 1));
            }
        }

        public event PdfCurrentPageChangedEventHandler CurrentPageChanged;

        // The bytes of a document loaded from a stream, which SaveDocument writes back.
        byte[] loaded;

        public bool IsDocumentOpened => PageCount > 0;

        /// <summary>The viewer does not edit documents, so the one shown never differs from the one loaded.</summary>
        public bool IsDocumentChanged => false;

        /// <summary>Reads the document in the stream (from its start); throws when it is no PDF.</summary>
        public void LoadDocument(System.IO.Stream stream)
        {
            if (stream.CanSeek) stream.Position = 0;
            using (var copy = new System.IO.MemoryStream())
            {
                stream.CopyTo(copy);
                loaded = copy.ToArray();
            }
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pdfviewer-" + Guid.NewGuid().ToString("N") + ".pdf");
            System.IO.File.WriteAllBytes(path, loaded);
            try
            {
                LoadDocument(path);
            }
            finally
            {
                System.IO.File.Delete(path);
            }
            DocumentFilePath = null;
        }

        /// <summary>Writes the document shown (as loaded) to the stream.</summary>
        public void SaveDocument(System.IO.Stream stream)
        {
            var bytes = loaded ?? (DocumentFilePath != null ? System.IO.File.ReadAllBytes(DocumentFilePath) : new byte[0]);
            stream.Write(bytes, 0, bytes.Length);
            if (stream.CanSeek) stream.Position = 0;
        }

        public void SaveDocument(string path)
        {
            using (var file = System.IO.File.Create(path))
                SaveDocument(file);
        }

        public void CloseDocument()
        {
            pageSizes.Clear();
            pageWords.Clear();
            found.Clear();
            currentPage = 0;
            loaded = null;
            DocumentFilePath = null;
            Invalidate();
        }

        public PdfZoomMode ZoomMode
        {
            get { return zoomMode; }
            set { zoomMode = value; Invalidate(); }
        }

        /// <summary>In percent of the actual size; setting it turns to the Custom zoom mode.</summary>
        public float ZoomFactor
        {
            get { return zoomFactor; }
            set { zoomFactor = Math.Max(10, Math.Min(500, value)); zoomMode = PdfZoomMode.Custom; Invalidate(); }
        }

        public event PdfPopupMenuShowingEventHandler PopupMenuShowing;
        public event PdfPageSetupDialogShowingEventHandler PageSetupDialogShowing;

        /// <summary>Throws when the file is missing or is no PDF, and then keeps the document shown before.</summary>
        public void LoadDocument(string path)
        {
            var sizes = new List<SizeF>();
            var words = new List<Word[]>();
            using (var document = UglyToad.PdfPig.PdfDocument.Open(path))
            {
                foreach (var page in document.GetPages())
                {
                    sizes.Add(new SizeF((float)page.Width, (float)page.Height));
                    words.Add(page.GetWords().ToArray());
                }
            }
            pageSizes.Clear();
            pageSizes.AddRange(sizes);
            pageWords.Clear();
            pageWords.AddRange(words);
            found.Clear();
            foundPage = foundEnd = -1;
            currentPage = 0;
            DocumentFilePath = path;
            Invalidate();
        }

        /// <summary>Looks for the next match after the last one (or from the current page) in the words of the pages,
        /// joined by single spaces; the match is marked and its page shown. False when there is none.</summary>
        public bool FindText(string text, PdfTextSearchParameters parameters)
        {
            found.Clear();
            Invalidate();
            if (string.IsNullOrEmpty(text) || PageCount == 0) return false;
            var comparison = parameters.CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            bool forward = parameters.Direction == PdfTextSearchDirection.Forward;
            int page = foundPage >= 0 ? foundPage : currentPage;
            int from = foundPage >= 0 ? foundEnd : (forward ? 0 : int.MaxValue);
            for (int tries = 0; tries <= PageCount; tries++)
            {
                var words = pageWords[page];
                string line = string.Join(" ", words.Select(w => w.Text));
                int at = forward ? IndexOf(line, text, Math.Min(from, line.Length), comparison, parameters.WholeWords)
                                 : LastIndexOf(line, text, Math.Min(from, line.Length) - 1, comparison, parameters.WholeWords);
                if (at >= 0)
                {
                    int start = 0;
                    foreach (var word in words)
                    {
                        if (start < at + text.Length && start + word.Text.Length > at) found.Add(word);
                        start += word.Text.Length + 1;
                    }
                    foundPage = currentPage = page;
                    foundEnd = forward ? at + text.Length : at;
                    return true;
                }
                page = (page + (forward ? 1 : PageCount - 1)) % PageCount;
                from = forward ? 0 : int.MaxValue;
            }
            foundPage = foundEnd = -1;
            return false;
        }

        static int IndexOf(string line, string text, int from, StringComparison comparison, bool wholeWords)
        {
            for (int at = line.IndexOf(text, from, comparison); at >= 0; at = at + 1 < line.Length ? line.IndexOf(text, at + 1, comparison) : -1)
                if (!wholeWords || IsWhole(line, at, text.Length)) return at;
            return -1;
        }

        static int LastIndexOf(string line, string text, int from, StringComparison comparison, bool wholeWords)
        {
            for (int end = from; end >= 0; end--)
            {
                int at = end - text.Length + 1;
                if (at >= 0 && string.Compare(line, at, text, 0, text.Length, comparison) == 0 && (!wholeWords || IsWhole(line, at, text.Length))) return at;
            }
            return -1;
        }

        static bool IsWhole(string line, int at, int length) =>
            (at == 0 || !char.IsLetterOrDigit(line[at - 1])) && (at + length == line.Length || !char.IsLetterOrDigit(line[at + length]));

        /// <summary>Lets PageSetupDialogShowing set the printer and scaling, asks with the print dialog, then prints
        /// every page, fitted to the printable area or at its actual size.</summary>
        public void Print()
        {
            if (PageCount == 0) return;
            var settings = new PdfPrinterSettings();
            PageSetupDialogShowing?.Invoke(this, new PdfPageSetupDialogShowingEventArgs(settings));
            using (var dialog = new PrintDialog { PrinterSettings = settings.Settings, UseEXDialog = true })
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
            using (var document = new PrintDocument { PrinterSettings = settings.Settings, DocumentName = DocumentFilePath })
            {
                int page = 0;
                document.PrintPage += (s, e) =>
                {
                    var size = pageSizes[page];
                    var area = e.MarginBounds;
                    // The printer's unit is a hundredth of an inch, a PDF's a point (1/72 inch).
                    float scale = settings.ScaleMode == PdfPrintScaleMode.Fit ? Math.Min(area.Width / size.Width, area.Height / size.Height) : 100f / 72;
                    DrawPage(e.Graphics, page, new RectangleF(area.Left, area.Top, size.Width * scale, size.Height * scale));
                    e.HasMorePages = ++page < PageCount;
                };
                document.Print();
            }
        }

        internal void ZoomBy(float step)
        {
            ZoomFactor = CurrentScale(ViewArea()) * 72 / DpiX() * 100 * step;
        }

        float DpiX()
        {
            using (var g = CreateGraphics()) return g.DpiX;
        }

        /// <summary>The client area below the controls docked at the top (the ribbon the form puts in the viewer).</summary>
        Rectangle ViewArea()
        {
            int top = Controls.Cast<Control>().Where(c => c.Visible && c.Dock == DockStyle.Top).Select(c => c.Bottom).DefaultIfEmpty(0).Max();
            return new Rectangle(0, top, ClientSize.Width, Math.Max(1, ClientSize.Height - top));
        }

        /// <summary>Pixels per point for the current page.</summary>
        float CurrentScale(Rectangle area)
        {
            if (PageCount == 0) return 1;
            var size = pageSizes[currentPage];
            float actual = DpiX() / 72;
            switch (zoomMode)
            {
                case PdfZoomMode.Custom: return actual * zoomFactor / 100;
                case PdfZoomMode.ActualSize: return actual;
                case PdfZoomMode.FitToWidth: return (area.Width - 20) / size.Width;
                default: return Math.Min((area.Width - 20) / size.Width, (area.Height - 20) / size.Height);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (PageCount == 0) return;
            var area = ViewArea();
            var size = pageSizes[currentPage];
            float scale = Math.Max(0.01f, CurrentScale(area));
            var minSize = new Size((int)(size.Width * scale) + 20, (int)(size.Height * scale) + 20 + area.Top);
            if (AutoScrollMinSize != minSize) AutoScrollMinSize = minSize;
            float left = Math.Max(10, (area.Width - size.Width * scale) / 2);
            DrawPage(e.Graphics, currentPage, new RectangleF(left + AutoScrollPosition.X, area.Top + 10 + AutoScrollPosition.Y, size.Width * scale, size.Height * scale));
        }

        void DrawPage(Graphics g, int index, RectangleF sheet)
        {
            g.FillRectangle(Brushes.White, sheet);
            g.DrawRectangle(Pens.Gray, sheet.X, sheet.Y, sheet.Width, sheet.Height);
            var size = pageSizes[index];
            float scale = sheet.Width / size.Width;
            foreach (var word in pageWords[index])
            {
                var box = word.BoundingBox;
                if (found.Contains(word))
                    g.FillRectangle(Brushes.Yellow, sheet.Left + (float)box.Left * scale, sheet.Top + (size.Height - (float)box.Top) * scale, (float)box.Width * scale, (float)box.Height * scale);
                // The word's letters stand on its baseline, in the size its font was set in, narrowed to its width.
                float em = Math.Max(1f, (float)word.Letters.Max(l => l.PointSize) * scale);
                var font = new Font(FontFamily.GenericSansSerif, em, GraphicsUnit.Pixel);
                float width = g.MeasureString(word.Text, font, PointF.Empty, StringFormat.GenericTypographic).Width;
                if (width > box.Width * scale)
                {
                    font.Dispose();
                    font = new Font(FontFamily.GenericSansSerif, Math.Max(1f, em * (float)box.Width * scale / width), GraphicsUnit.Pixel);
                }
                using (font)
                    g.DrawString(word.Text, font, Brushes.Black, sheet.Left + (float)box.Left * scale, sheet.Top + (size.Height - (float)box.Bottom) * scale - em, StringFormat.GenericTypographic);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        /// <summary>Offers paging and zoom; a PopupMenuShowing handler may change or clear the items first.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right || PageCount == 0) return;
            var links = new BarItemLinkCollection
            {
                MenuItem("Previous Page", () => CurrentPageNumber--),
                MenuItem("Next Page", () => CurrentPageNumber++),
                MenuItem("Zoom In", () => ZoomBy(1.25f)),
                MenuItem("Zoom Out", () => ZoomBy(0.8f))
            };
            PopupMenuShowing?.Invoke(this, new PdfPopupMenuShowingEventArgs(links));
            if (links.Count == 0) return;
            var menu = new ContextMenuStrip();
            foreach (var item in links) menu.Items.Add(item.Caption, item.ImageOptions.Image, (s, a) => item.PerformClick());
            menu.Show(this, e.Location);
        }

        static BarItem MenuItem(string caption, Action action)
        {
            var item = new BarButtonItem { Caption = caption };
            item.ItemClick += (s, e) => action();
            return item;
        }
    }
}
