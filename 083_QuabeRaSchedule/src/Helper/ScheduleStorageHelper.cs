using DevExpress.XtraScheduler;

namespace QuabeRa.Schedule.Helper
{
    /// <summary>
    /// Maps the scheduler's appointments and resources to the members of the schedule's
    /// persistent events and resources.
    /// </summary>
    public static class ScheduleStorageHelper
    {
        public static void CreateStorageMappings(ISchedulerStorage storage)
        {
            var appointments = storage.Appointments.Mappings;
            appointments.Start = "StartOn";
            appointments.End = "EndOn";
            appointments.Subject = "Subject";
            appointments.Description = "Description";
            appointments.Location = "Location";
            appointments.AllDay = "AllDay";
            appointments.Label = "Label";
            appointments.Status = "Status";
            appointments.Type = "Type";
            appointments.ResourceId = "ResourceId";

            var resources = storage.Resources.Mappings;
            resources.Id = "Id";
            resources.Caption = "Caption";
        }
    }
}
