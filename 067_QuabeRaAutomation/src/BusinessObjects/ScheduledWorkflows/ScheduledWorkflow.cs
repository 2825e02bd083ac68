using System;
using DevExpress.Xpo;

namespace QuabeRa.Automation.BusinessObjects.ScheduledWorkflows
{
    /// <summary>
    /// A script started by the scheduler: once, daily or on chosen weekdays from StartTime, or at
    /// once when RunNow is set. LastRun is the local time of the last start.
    /// </summary>
    public class ScheduledWorkflow : AutomationObjectBase
    {
        private StartMode startMode;
        private TimeSpan startTime;
        private DateTime lastRun;
        private bool runNow;
        private int recurEveryDays;
        private int recurEveryWeeks;
        private int recurEveryMinutes;
        private bool monday, tuesday, wednesday, thursday, friday, saturday, sunday;

        public ScheduledWorkflow(Session session) : base(session)
        {
        }

        public StartMode StartMode { get => startMode; set => SetProperty(ref startMode, value); }

        public TimeSpan StartTime { get => startTime; set => SetProperty(ref startTime, value); }

        public DateTime LastRun { get => lastRun; set => SetProperty(ref lastRun, value); }

        public bool RunNow { get => runNow; set => SetProperty(ref runNow, value); }

        public int RecurEveryDays { get => recurEveryDays; set => SetProperty(ref recurEveryDays, value); }

        public int RecurEveryWeeks { get => recurEveryWeeks; set => SetProperty(ref recurEveryWeeks, value); }

        public int RecurEveryMinutes { get => recurEveryMinutes; set => SetProperty(ref recurEveryMinutes, value); }

        public bool Monday { get => monday; set => SetProperty(ref monday, value); }

        public bool Tuesday { get => tuesday; set => SetProperty(ref tuesday, value); }

        public bool Wednesday { get => wednesday; set => SetProperty(ref wednesday, value); }

        public bool Thursday { get => thursday; set => SetProperty(ref thursday, value); }

        public bool Friday { get => friday; set => SetProperty(ref friday, value); }

        public bool Saturday { get => saturday; set => SetProperty(ref saturday, value); }

        public bool Sunday { get => sunday; set => SetProperty(ref sunday, value); }
    }
}
