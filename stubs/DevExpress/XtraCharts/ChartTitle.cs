// Stand-in for DevExpress, which no registry serves: a title of a chart.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class ChartTitle
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public int Indent { get; set; }
    }
}
