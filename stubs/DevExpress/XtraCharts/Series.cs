// Stand-in for DevExpress, which no registry serves: a series of a chart: its points, view and label.
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraCharts
{
    public class Series : ISupportInitialize
    {
        public Series()
        {
        }

        public Series(string name, ViewType viewType)
        {
            Name = name;
        }

        public string Name { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public SeriesViewBase View { get; set; }
        public SeriesLabelBase Label { get; set; }
        public string CrosshairLabelPattern { get; set; }
        public string LegendTextPattern { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        public void AddRange(SeriesPoint[] points)
        {
            foreach (var point in points) Add(point);
        }
    }
}
