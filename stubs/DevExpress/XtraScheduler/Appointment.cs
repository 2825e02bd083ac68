// Stand-in for DevExpress, which no registry serves: an appointment of a scheduler over one object of its data source: its fields are read from and written to
// the members the storage's mappings name.
using System;

namespace DevExpress.XtraScheduler
{
    public class Appointment
    {
        private readonly AppointmentDataStorage storage;
        private readonly object source;

        internal Appointment(AppointmentDataStorage storage, object source)
        {
            this.storage = storage;
            this.source = source;
        }

        private AppointmentMappingInfo Mappings => storage.Mappings;

        public DateTime Start
        {
            get { return Convert.ToDateTime(MappingInfoBase.Read(source, Mappings.Start)); }
            set { MappingInfoBase.Write(source, Mappings.Start, value); }
        }

        public DateTime End
        {
            get { return Convert.ToDateTime(MappingInfoBase.Read(source, Mappings.End)); }
            set { MappingInfoBase.Write(source, Mappings.End, value); }
        }

        public TimeSpan Duration
        {
            get { return End - Start; }
            set { End = Start + value; }
        }

        public string Subject
        {
            get { return (string)MappingInfoBase.Read(source, Mappings.Subject); }
            set { MappingInfoBase.Write(source, Mappings.Subject, value); }
        }

        /// <summary>The label's id.</summary>
        public object LabelKey
        {
            get { return MappingInfoBase.Read(source, Mappings.Label); }
            set { MappingInfoBase.Write(source, Mappings.Label, value); }
        }

        /// <summary>The object of the data source this appointment shows.</summary>
        public object GetSourceObject(ISchedulerStorage storage) => source;
    }
}
