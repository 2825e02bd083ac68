// Stand-in for DevExpress, which no registry serves: a day of the week with its working hours in a Gantt control's work week.
using System;
using DevExpress.XtraGantt.Scheduling;

namespace DevExpress.XtraGantt
{
    public class WorkDayOfWeek
    {
        public WorkDayOfWeek(DayOfWeek dayOfWeek, WorkTime[] workTimes)
        {
            DayOfWeek = dayOfWeek;
            WorkTimes = workTimes;
        }

        public DayOfWeek DayOfWeek { get; }
        public WorkTime[] WorkTimes { get; }
    }
}
