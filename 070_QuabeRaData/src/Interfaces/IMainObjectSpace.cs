using DevExpress.ExpressApp;

namespace QuabeRa.Data.Interfaces
{
    /// <summary>
    /// An object space that keeps non-persistent objects itself and hands persistent ones to the
    /// data object space it wraps.
    /// </summary>
    public interface IMainObjectSpace : IDataObjectSpace
    {
        IObjectSpace PersistentObjectSpace { get; }

        void RollbackTransactions();
    }
}
