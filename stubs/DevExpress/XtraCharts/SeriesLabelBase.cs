// Stand-in for DevExpress, which no registry serves: the labels of a series' points.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public abstract class SeriesLabelBase
    {
        public ChartBorder Border { get; } = new ChartBorder();
        public int MaxLineCount { get; set; }
        public int MaxWidth { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public Color TextColor { get; set; }
        public string TextPattern { get; set; }
    }
}
