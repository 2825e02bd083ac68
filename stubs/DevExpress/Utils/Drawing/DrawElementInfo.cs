// Stand-in for DevExpress, which no registry serves: an inner element of a painted object (a sort glyph, a filter button ...).
namespace DevExpress.Utils.Drawing
{
    public class DrawElementInfo
    {
        public bool Visible { get; set; } = true;
        public ObjectPainter ElementPainter { get; set; }
        public ObjectInfoArgs ElementInfo { get; set; }
    }
}
