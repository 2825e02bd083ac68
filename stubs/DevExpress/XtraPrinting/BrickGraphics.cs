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

        public Brick DrawBrick(Brick brick, RectangleF rect)
        {
            rect.Offset(0, areaTop);
            brick.Rect = rect;
            page.Bricks.Add(brick);
            areaBottom = Math.Max(areaBottom, rect.Bottom);
            return brick;
        }
    }
}
