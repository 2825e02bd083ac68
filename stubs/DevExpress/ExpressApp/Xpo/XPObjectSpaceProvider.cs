// Stand-in for DevExpress, which no registry serves: creates XPO object spaces whose units of work share one data
// layer, built on the given connection or on the working store of the given data store provider.
using System;
using System.Data;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace DevExpress.ExpressApp.Xpo
{
    public class XPObjectSpaceProvider : IObjectSpaceProvider
    {
        private readonly IXpoDataStoreProvider dataStoreProvider;
        private readonly IDbConnection connection;
        private IDataLayer dataLayer;

        public XPObjectSpaceProvider(string connectionString)
            : this(connectionString, null)
        {
        }

        public XPObjectSpaceProvider(IDbConnection connection)
            : this(null, connection)
        {
        }

        public XPObjectSpaceProvider(string connectionString, IDbConnection connection)
            : this(null, null, null)
        {
            ConnectionString = connectionString;
            this.connection = connection;
        }

        public XPObjectSpaceProvider(string connectionString, IDbConnection connection, bool threadSafe, bool useSeparateDataLayers)
            : this(connectionString, connection)
        {
        }

        public XPObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider)
            : this(dataStoreProvider, null, null)
        {
        }

        public XPObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, bool threadSafe)
            : this(dataStoreProvider, null, null)
        {
        }

        public XPObjectSpaceProvider(string connectionString, IDbConnection connection, bool threadSafe)
            : this(connectionString, connection)
        {
        }

        public XPObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource, bool threadSafe)
            : this(dataStoreProvider, typesInfo, xpoTypeInfoSource)
        {
        }

        public XPObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, bool threadSafe, bool useSeparateDataLayers)
            : this(dataStoreProvider, null, null)
        {
        }

        public XPObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource)
        {
            this.dataStoreProvider = dataStoreProvider;
            TypesInfo = typesInfo ?? XafTypesInfo.Instance;
            XpoTypeInfoSource = xpoTypeInfoSource ?? XpoTypesInfoHelper.GetXpoTypeInfoSource();
            ConnectionString = dataStoreProvider?.ConnectionString;
        }

        public XPObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource, bool threadSafe, bool useSeparateDataLayers)
            : this(dataStoreProvider, typesInfo, xpoTypeInfoSource)
        {
        }

        public ITypesInfo TypesInfo { get; }

        public XpoTypeInfoSource XpoTypeInfoSource { get; }

        public string ConnectionString { get; set; }

        public IDataLayer DataLayer
        {
            get
            {
                if (dataLayer == null)
                {
                    IDataStore store;
                    if (dataStoreProvider != null)
                    {
                        IDisposable[] disposables;
                        store = dataStoreProvider.CreateWorkingStore(out disposables);
                    }
                    else
                    {
                        store = XpoDefault.GetConnectionProvider(connection, AutoCreateOption.DatabaseAndSchema);
                    }
                    dataLayer = new SimpleDataLayer(XpoTypeInfoSource.XPDictionary, store);
                }
                return dataLayer;
            }
        }

        protected virtual UnitOfWork CreateUnitOfWork(IDataLayer dataLayer)
        {
            return new UnitOfWork(dataLayer);
        }

        /// <summary>An ObjectSpace, the XPO object space under the name the old API's callers cast to.</summary>
        protected virtual IObjectSpace CreateObjectSpaceCore()
        {
            return new ObjectSpace(TypesInfo, XpoTypeInfoSource, () => CreateUnitOfWork(DataLayer));
        }

        public IObjectSpace CreateObjectSpace()
        {
            return CreateObjectSpaceCore();
        }

        public IObjectSpace CreateUpdatingObjectSpace(bool allowUpdateSchema)
        {
            return CreateObjectSpaceCore();
        }

        public void UpdateSchema()
        {
        }

        public void Dispose()
        {
            dataLayer?.Dispose();
        }
    }
}
