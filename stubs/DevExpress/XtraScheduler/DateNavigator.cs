// Stand-in for DevExpress, which no registry serves: a calendar to pick a date, on the WinForms MonthCalendar; EditDateModified is raised when the user picks another date.
using System;
using System.ComponentModel;

namespace DevExpress.XtraScheduler
{
    public class DateNavigator : System.Windows.Forms.MonthCalendar, ISupportInitialize
    {
        private bool _settingDate;

        public DateNavigator()
        {
            MaxSelectionCount = 1;
        }

        /// <summary>The picked date.</summary>
        public DateTime DateTime
        {
            get { return SelectionStart; }
            set
            {
                _settingDate = true;
                try { SetDate(value); }
                finally { _settingDate = false; }
            }
        }

        /// <summary>The picked date as the editor value.</summary>
        public object EditValue
        {
            get { return DateTime; }
            set { if (value is DateTime date) DateTime = date; }
        }

        public new DayOfWeek FirstDayOfWeek
        {
            get { return base.FirstDayOfWeek == System.Windows.Forms.Day.Default ? DayOfWeek.Sunday : (DayOfWeek)(((int)base.FirstDayOfWeek + 1) % 7); }
            set { base.FirstDayOfWeek = (System.Windows.Forms.Day)(((int)value + 6) % 7); }
        }

        public System.Windows.Forms.Padding CellPadding { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit CalendarTimeProperties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();

        public event EventHandler EditDateModified;

        protected override void OnDateChanged(System.Windows.Forms.DateRangeEventArgs drevent)
        {
            base.OnDateChanged(drevent);
            if (!_settingDate) EditDateModified?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
