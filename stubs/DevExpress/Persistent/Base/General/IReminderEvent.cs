// Stand-in for DevExpress, which no registry serves: marks an event that can remind (no reminder is raised here).
namespace DevExpress.Persistent.Base.General
{
    public interface IReminderEvent
    {
    }
}
