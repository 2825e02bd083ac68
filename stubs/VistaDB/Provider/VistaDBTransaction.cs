// Stand-in for VistaDB, which no registry serves: a transaction on a VistaDBConnection, handed on to SQLite.
using System.Data;
using System.Data.Common;

namespace VistaDB.Provider
{
    public class VistaDBTransaction : DbTransaction
    {
        private readonly VistaDBConnection connection;
        private readonly DbTransaction inner;

        internal VistaDBTransaction(VistaDBConnection connection, DbTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        public override IsolationLevel IsolationLevel
        {
            get { return inner.IsolationLevel; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override void Commit()
        {
            VistaDBConnection.Run(() => { inner.Commit(); return 0; });
        }

        public override void Rollback()
        {
            VistaDBConnection.Run(() => { inner.Rollback(); return 0; });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
