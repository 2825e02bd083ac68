// Stand-in for DevExpress, which no registry serves: working hours of a day (from, to).
using System;

namespace DevExpress.XtraGantt.Scheduling
{
    public class WorkTime
    {
        public WorkTime(TimeSpan fromTime, TimeSpan toTime)
        {
            FromTime = fromTime;
            ToTime = toTime;
        }

        public TimeSpan FromTime { get; }
        public TimeSpan ToTime { get; }
    }
}
