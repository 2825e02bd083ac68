// Stand-in for DevExpress, which no registry serves: supplies the data stores that an XPO object space provider builds its data layer on.
using System;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.Xpo
{
    public interface IXpoDataStoreProvider
    {
        string ConnectionString { get; }

        XPDictionary XPDictionary { get; }

        IDataStore CreateWorkingStore(out IDisposable[] disposableObjects);

        IDataStore CreateUpdatingStore(bool allowUpdateSchema, out IDisposable[] disposableObjects);

        IDataStore CreateSchemaCheckingStore(out IDisposable[] disposableObjects);
    }
}
