// Stand-in for DevExpress, which no registry serves: the appointment and resource storages of a scheduler.
using System.Collections.Generic;

namespace DevExpress.XtraScheduler
{
    public class SchedulerDataStorage : ISchedulerStorage
    {
        public SchedulerDataStorage()
        {
            Appointments = new AppointmentDataStorage(this);
        }

        public AppointmentDataStorage Appointments { get; }
        public ResourceDataStorage Resources { get; } = new ResourceDataStorage();

        public event PersistentObjectsEventHandler AppointmentsInserted;

        internal void RaiseAppointmentsInserted(Appointment appointment)
        {
            AppointmentsInserted?.Invoke(this, new PersistentObjectsEventArgs(new List<Appointment> { appointment }));
        }
    }
}
