// Stand-in for DevExpress, which no registry serves: a session that keeps new, changed and deleted objects until CommitChanges.
namespace DevExpress.Xpo
{
    public class UnitOfWork : Session
    {
        public UnitOfWork()
        {
        }

        public UnitOfWork(IDataLayer layer, params System.IDisposable[] disposeOnDisconnect)
            : base(layer, disposeOnDisconnect)
        {
        }

        protected override bool KeepsChanges
        {
            get { return true; }
        }

        public virtual void CommitChanges()
        {
            Flush();
        }
    }
}
