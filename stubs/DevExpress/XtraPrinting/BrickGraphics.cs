// Stand-in for DevExpress, which no registry serves: draws bricks onto a page; each area starts below the one before.
using System;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class BrickGraphics : IBrickGraphics
    {
        readonly Page page;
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
    }
}
