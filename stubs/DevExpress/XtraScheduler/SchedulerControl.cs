// Stand-in for DevExpress, which no registry serves: a scheduler: it keeps its storage, the date it shows, its grouping and its selected appointments, and lists
// the appointments it shows; it draws no calendar.
using System;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class SchedulerControl : ListBox
    {
        private readonly AppointmentBaseCollection selected = new SelectionCollection();

        public SchedulerControl()
        {
            ((SelectionCollection)selected).Owner = this;
            DataStorage = new SchedulerDataStorage();
            DataStorage.AppointmentsInserted += (s, e) => RefreshData();
        }

        public SchedulerDataStorage DataStorage { get; }

        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();

        public SchedulerGroupType GroupType { get; set; }

        /// <summary>The first day shown.</summary>
        public DateTime Start { get; set; } = DateTime.Today;

        public AppointmentBaseCollection SelectedAppointments => selected;

        public event EventHandler SelectionChanged;

        public void GoToToday() => GoToDate(DateTime.Today);

        public void GoToDate(DateTime date)
        {
            Start = date.Date;
            RefreshData();
        }

        /// <summary>Lists each appointment as its start, end and subject.</summary>
        public void RefreshData()
        {
            Items.Clear();
            foreach (var appointment in DataStorage.Appointments.Items.OrderBy(a => a.Start))
                Items.Add(appointment.Start + " - " + appointment.End + " " + appointment.Subject);
        }

        private class SelectionCollection : AppointmentBaseCollection
        {
            public SchedulerControl Owner;

            protected override void InsertItem(int index, Appointment item)
            {
                base.InsertItem(index, item);
                Owner.SelectionChanged?.Invoke(Owner, EventArgs.Empty);
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                Owner.SelectionChanged?.Invoke(Owner, EventArgs.Empty);
            }
        }
    }
}
