// Stand-in for DevExpress, which no registry serves: a session that keeps new, changed and deleted objects until CommitChanges
// (or an asynchronous commit, which tells its callback when it has ended).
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

        /// <summary>Commits after the caller's handler has returned (on its thread, where it has a message loop, else on the
        /// thread pool), then tells the callback the error or null.</summary>
        public void CommitChangesAsync(AsyncCommitCallback callback)
        {
            System.Threading.SendOrPostCallback commit = state =>
            {
                System.Exception error = null;
                try
                {
                    CommitChanges();
                }
                catch (System.Exception ex)
                {
                    error = ex;
                }
                callback?.Invoke(error);
            };
            var context = System.Threading.SynchronizationContext.Current;
            if (context != null)
                context.Post(commit, null);
            else
                System.Threading.ThreadPool.QueueUserWorkItem(state => commit(state));
        }
    }
}
