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

        /// <summary>The container is not kept: the stand-in session is no component.</summary>
        public UnitOfWork(System.ComponentModel.IContainer container)
        {
        }

        public UnitOfWork(Metadata.XPDictionary dictionary)
            : base(new SimpleDataLayer(dictionary, null, DB.AutoCreateOption.DatabaseAndSchema))
        {
        }

        public UnitOfWork(IObjectLayer layer, params System.IDisposable[] disposeOnDisconnect)
            : base(layer.DataLayer, disposeOnDisconnect)
        {
        }

        protected override bool KeepsChanges
        {
            get { return true; }
        }

        public virtual void CommitChanges()
        {
            Flush();
            OnAfterCommitTransaction();
        }
    }
}
