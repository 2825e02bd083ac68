// Stand-in for DevExpress, which no registry serves: the surface a printable component draws its bricks on.
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public interface IBrickGraphics
    {
        Brick DrawBrick(Brick brick, RectangleF rect);
    }
}
