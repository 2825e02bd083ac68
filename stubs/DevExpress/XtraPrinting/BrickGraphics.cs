// Stand-in for DevExpress, which no registry serves: draws bricks onto a page; each area starts below the one before,
// and after a page break of the printing system the next brick starts a new page.
using System;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class BrickGraphics : IBrickGraphics
    {
        Page page;
        float areaTop;
        float areaBottom;

        public BrickGraphics(Page page)
        {
            this.page = page;
        }

        /// <summary>Starts a new area below everything drawn so far.</summary>
        internal void BeginArea()
        {
            areaTop = areaBottom;
        }

        /// <summary>Draws the brick at its own rectangle.</summary>
        public Brick DrawBrick(Brick brick) => DrawBrick(brick, brick.Rect);

        public Brick DrawBrick(Brick brick, RectangleF rect)
        {
            if (PrintingSystem != null && PrintingSystem.PageBreakPending)
            {
                PrintingSystem.PageBreakPending = false;
                page = new Page();
                PrintingSystem.Pages.Add(page);
                areaTop = areaBottom = 0;
            }
            rect.Offset(0, areaTop);
            brick.Rect = rect;
            page.Bricks.Add(brick);
            areaBottom = Math.Max(areaBottom, rect.Bottom);
            return brick;
        }
        /// <summary>The printing system whose document this draws on.</summary>
        public PrintingSystemBase PrintingSystem { get; internal set; }

        /// <summary>Draws the text in the rectangle as a text brick.</summary>
        public Brick DrawString(string text, RectangleF rect) => DrawBrick(new TextBrick { Text = text }, rect);

        /// <summary>The font text bricks are drawn with; DefaultFont until set.</summary>
        public Font Font { get; set; } = new Font("Arial", 9);
        public Font DefaultFont { get; } = new Font("Arial", 9);
        public Color BackColor { get; set; } = Color.Transparent;

        public Brick DrawImage(Image image, RectangleF rect) => DrawBrick(new ImageBrick { ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(image) }, rect);

        /// <summary>Draws page information: the format filled with the page number and count (the stand-in's documents are one page), the date, the user name, or the text itself.</summary>
        public PageInfoBrick DrawPageInfo(PageInfo pageInfo, string format, Color foreColor, RectangleF rect, BorderSide sides)
        {
            string text;
            switch (pageInfo)
            {
                case PageInfo.Number:
                case PageInfo.NumberOfTotal: text = string.Format(format ?? "{0}", 1, 1); break;
                case PageInfo.DateTime: text = string.Format(format ?? "{0}", DateTime.Now); break;
                case PageInfo.UserName: text = string.Format(format ?? "{0}", Environment.UserName); break;
                default: text = format; break;
            }
            return (PageInfoBrick)DrawBrick(new PageInfoBrick { PageInfo = pageInfo, Text = text, Font = Font, ForeColor = foreColor, BackColor = BackColor, Sides = sides }, rect);
        }
    }
}
