// Stand-in for DevExpress, which no registry serves: the preview of a printing system's document: its pages one below
// the other as white sheets, each with its bricks' texts and images in place (one unit a pixel), scrolled by the bars or
// the wheel. It zooms and prints nothing.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Control
{
    public class PrintControl : ScrollableControl
    {
        const int Gap = 20, PageMargin = 50, SheetWidth = 850, SheetHeight = 1100;
        PrintingSystemBase printingSystem;

        public PrintControl()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = Color.Gray;
        }

        /// <summary>The printing system whose pages are shown; they are read again each time the control draws.</summary>
        public PrintingSystemBase PrintingSystem
        {
            get { return printingSystem; }
            set { printingSystem = value; AutoScrollPosition = Point.Empty; Invalidate(); }
        }

        static int SheetHeightOf(Page page) => Math.Max(SheetHeight, (int)page.Bricks.Select(b => b.Rect.Bottom).DefaultIfEmpty(0).Max() + 2 * PageMargin);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var pages = printingSystem?.Pages ?? new System.Collections.Generic.List<Page>();
            AutoScrollMinSize = new Size(SheetWidth + 2 * Gap, pages.Sum(p => SheetHeightOf(p) + Gap) + Gap);
            var g = e.Graphics;
            int top = Gap + AutoScrollPosition.Y, left = Math.Max(Gap, (ClientSize.Width - SheetWidth) / 2) + AutoScrollPosition.X;
            foreach (var page in pages)
            {
                var sheet = new Rectangle(left, top, SheetWidth, SheetHeightOf(page));
                g.FillRectangle(Brushes.White, sheet);
                g.DrawRectangle(Pens.Black, sheet);
                foreach (var brick in page.Bricks)
                {
                    var rect = brick.Rect;
                    rect.Offset(left + PageMargin, top + PageMargin);
                    if (brick is TextBrick text && !string.IsNullOrEmpty(text.Text))
                    {
                        using (var brush = new SolidBrush(text.ForeColor))
                            g.DrawString(text.Text, text.Font ?? Font, brush, rect);
                    }
                    else if (brick is ImageBrick image && image.ImageSource?.Image != null)
                        g.DrawImage(image.ImageSource.Image, rect);
                }
                top += sheet.Height + Gap;
            }
        }
    }
}
