// Stand-in for DevExpress, which no registry serves: an axis of a diagram and its settings; they keep what is set.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class Axis
    {
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabel Label { get; } = new AxisLabel();
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public AxisRange WholeRange { get; } = new AxisRange();
        public AxisRange VisualRange { get; } = new AxisRange();
        public DefaultBoolean Visibility { get; set; }
        public string VisibleInPanesSerializable { get; set; }
        public bool Reverse { get; set; }
        public bool Interlaced { get; set; }
    }

    public class AxisTitle
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class AxisLabel
    {
        public Font Font { get; set; }
        public int MaxLineCount { get; set; }
        public string TextPattern { get; set; }
        public DevExpress.Utils.DefaultBoolean EnableAntialiasing { get; set; }
        public ResolveOverlappingOptions ResolveOverlappingOptions { get; } = new ResolveOverlappingOptions();
        public FillStyle FillStyle { get; } = new FillStyle();
        public ChartBorder Border { get; } = new ChartBorder();
    }

    public class ResolveOverlappingOptions
    {
        public bool AllowHide { get; set; } = true;
        public bool AllowRotate { get; set; } = true;
        public bool AllowStagger { get; set; } = true;
        public int MinIndent { get; set; }
    }

    public class Tickmarks
    {
        public bool MinorVisible { get; set; } = true;
        public bool CrossAxis { get; set; }
    }

    public class AxisRange
    {
        public bool Auto { get; set; } = true;
        public bool AutoSideMargins { get; set; } = true;
        public double SideMarginsValue { get; set; }
        public string MinValueSerializable { get; set; }
        public string MaxValueSerializable { get; set; }
    }

    public class FillStyle
    {
        public FillMode FillMode { get; set; }
    }

    public class ChartBorder
    {
        public DefaultBoolean Visibility { get; set; }
    }
}
