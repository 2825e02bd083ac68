// Stand-in for DevExpress, which no registry serves: the appointments and resources a scheduler shows.
namespace DevExpress.XtraScheduler
{
    public interface ISchedulerStorage
    {
        AppointmentDataStorage Appointments { get; }
        ResourceDataStorage Resources { get; }
        event PersistentObjectsEventHandler AppointmentsInserted;
    }
}
