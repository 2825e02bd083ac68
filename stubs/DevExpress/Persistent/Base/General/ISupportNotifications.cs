// Stand-in for DevExpress, which no registry serves: marks an object that can show notifications (none are shown here).
namespace DevExpress.Persistent.Base.General
{
    public interface ISupportNotifications
    {
    }
}
