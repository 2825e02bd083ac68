// Stand-in for DevExpress, which no registry serves: handles an event about items of a storage.
namespace DevExpress.XtraScheduler
{
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);
}
