// Stand-in for DevExpress, which no registry serves: bars side by side; ColorEach gives each point its own colour.
namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesView : SeriesViewBase
    {
        public bool ColorEach { get; set; }
    }
}
