// Stand-in for DevExpress, which no registry serves: what an indicator cell shows: its kind (header or row) and bounds.
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class IndicatorObjectInfoArgs
    {
        public IndicatorObjectInfoArgs(IndicatorKind kind, Rectangle bounds)
        {
            Kind = kind;
            Bounds = bounds;
        }

        public IndicatorKind Kind { get; }
        public Rectangle Bounds { get; }
        public string DisplayText { get; set; }
    }
}
