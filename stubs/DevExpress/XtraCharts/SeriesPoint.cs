// Stand-in for DevExpress, which no registry serves: a point of a chart series: its argument and values.
using System;

namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument;
            Values = values ?? new object[0];
        }

        public SeriesPoint(object argument, double? value) : this(argument, new object[] { value })
        {
        }

        public object Argument { get; }
        public object[] Values { get; }

        /// <summary>The first value as a number; 0 when it is missing.</summary>
        public double NumericalValue => Values.Length > 0 && Values[0] != null ? Convert.ToDouble(Values[0]) : 0;
    }
}
