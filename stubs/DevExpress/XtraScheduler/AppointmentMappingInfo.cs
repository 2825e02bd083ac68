// Stand-in for DevExpress, which no registry serves: which data-source members hold an appointment's fields.
namespace DevExpress.XtraScheduler
{
    public class AppointmentMappingInfo : MappingInfoBase
    {
        public string AllDay { get; set; }
        public string Description { get; set; }
        public string End { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public string ResourceId { get; set; }
        public string Start { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public string Type { get; set; }
    }
}
