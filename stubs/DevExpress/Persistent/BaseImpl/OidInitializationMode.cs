// Stand-in for DevExpress, which no registry serves: when a new persistent object gets its Guid key.
namespace DevExpress.Persistent.BaseImpl
{
    public enum OidInitializationMode
    {
        OnSaving,
        AfterConstruction
    }
}
