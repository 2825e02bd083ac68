// Stand-in for DevExpress, which no registry serves: the appointments of a scheduler: one for each object of its data source, read and written through the
// mappings; a new appointment adds a new object to the data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraScheduler
{
    public class AppointmentDataStorage
    {
        private readonly SchedulerDataStorage owner;
        private readonly Dictionary<object, Appointment> appointments = new Dictionary<object, Appointment>();

        internal AppointmentDataStorage(SchedulerDataStorage owner)
        {
            this.owner = owner;
        }

        public object DataSource { get; set; }
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
        public bool ResourceSharing { get; set; }

        /// <summary>The appointments of the data source's objects, in its order.</summary>
        public IList<Appointment> Items
        {
            get
            {
                var sources = (DataSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
                foreach (var gone in appointments.Keys.Except(sources).ToList())
                    appointments.Remove(gone);
                return sources.Select(s => appointments.TryGetValue(s, out var a) ? a : appointments[s] = new Appointment(this, s)).ToList();
            }
        }

        /// <summary>Adds a new object to the data source (an IBindingList) with the given times and subject.</summary>
        public Appointment Add(DateTime start, DateTime end, string subject)
        {
            var list = DataSource as IBindingList ?? throw new InvalidOperationException("The appointments' data source cannot add objects.");
            var appointment = new Appointment(this, list.AddNew()) { Start = start, End = end, Subject = subject };
            owner.RaiseAppointmentsInserted(appointment);
            return appointment;
        }
    }
}
