using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The exchanger's greenhouse gas emissions as a bar chart, one bar an item.
    /// </summary>
    public class EmissionsChartControl : XtraUserControl
    {
        private readonly ChartControl _chart = new ChartControl { Dock = DockStyle.Fill, Diagram = new XYDiagram { Rotated = true } };

        public EmissionsChartControl()
        {
            _chart.Series.Add(new Series());
            _chart.Titles.Add(new ChartTitle { Text = "Greenhouse Gas Emissions" });
            Controls.Add(_chart);
        }

        public void BindControl(ExchViewModel exchViewModel)
        {
            this.ExecuteOnOutputUpdated(exchViewModel, () =>
            {
                _chart.Series[0].Points.Clear();
                foreach (var item in exchViewModel.EmissionsItemViewModels)
                    _chart.Series[0].Points.Add(new SeriesPoint(item.Description, item.TotalEmissions ?? 0));
                _chart.Invalidate();
            });
        }
    }
}
