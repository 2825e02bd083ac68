// Stand-in for DevExpress, which no registry serves: what an indicator cell shows: its kind (header or row) and bounds.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class IndicatorObjectInfoArgs : ObjectInfoArgs
    {
        public IndicatorObjectInfoArgs(IndicatorKind kind, Rectangle bounds)
        {
            Kind = kind;
            Bounds = bounds;
        }

        public IndicatorKind Kind { get; }
        public string DisplayText { get; set; }
    }
}
