/*
 * Creates DataPersistentObjectSpace instances over an XPO data layer, using XpoUnitOfWork for
 * every unit of work. The constructors only forward to XPObjectSpaceProvider.
 * CreateDataObjectSpace first makes sure the data layer exists, then checks the application's test
 * mode. In test mode it pairs the normal space with a freshly built testing data space, so
 * IAccount types go to the testing connection. Otherwise it returns a space with no testing side.
 */
using System.Data;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

using QuabeRa.DataBuilder.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Providers;
using QuabeRa.Data.Sessions;


namespace QuabeRa.DataBuilder.Providers
{
    public class DataPersistentObjectSpaceProvider : XPObjectSpaceProvider, IDataObjectSpaceProvider
    {
        public DataPersistentObjectSpaceProvider(string connectionString) : base(connectionString) { }
        public DataPersistentObjectSpaceProvider(System.Data.IDbConnection connection) : base(connection) { }
        public DataPersistentObjectSpaceProvider(System.Data.IDbConnection connection, ITypesInfo typeInfo) : base(connection) { }
        public DataPersistentObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider) : base(dataStoreProvider) { }
        public DataPersistentObjectSpaceProvider(string connectionString, IDbConnection connection) : base(connectionString, connection) { }
        public DataPersistentObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, bool threadSafe) : base(dataStoreProvider, threadSafe, false) { }
        public DataPersistentObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource) : base(dataStoreProvider, typesInfo, xpoTypeInfoSource) { }
        public DataPersistentObjectSpaceProvider(string connectionString, IDbConnection connection, bool threadSafe) : base(connectionString, connection, threadSafe, false) { }
        public DataPersistentObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource, bool threadSafe) : base(dataStoreProvider, typesInfo, xpoTypeInfoSource, threadSafe, false) { }


        public IDataObjectSpace CreateDataObjectSpace()
        {
            // When no data layer exists yet, CreateObjectSpace is called and its result is
            // discarded. Only its effect on DataLayer is kept, before the lambdas below use it.
            if(DataLayer == null)
            {
                CreateObjectSpace();
            }

            var app = TypeRepository.GetItem<QuabeRa.ModuleBase.Interfaces.IApplication>() as IDataApplication;           
            if (((QuabeRa.ModuleBase.Interfaces.IApplication)app).IsTestMode())
            {
                // Each test-mode call builds a new testing provider from the IConnection that
                // TypeRepository returns for the testing configuration.
                var testingConfiguration = TypeRepository.GetItem<ITestingConfiguration>();
                var testingProvider = new DataTestingObjectSpaceProvider(new AutoCreateConnectionProvider(TypeRepository.GetItem<IConnection>(testingConfiguration)));

                // The lambda reads DataLayer when the space creates a unit of work, not when the
                // space is built.
                return new DataPersistentObjectSpace(TypesInfo, XpoTypeInfoSource, () => CreateUnitOfWork(DataLayer), testingProvider.CreateDataObjectSpace());
            }

            return new DataPersistentObjectSpace(TypesInfo, XpoTypeInfoSource, () => CreateUnitOfWork(DataLayer));
        }

        protected override UnitOfWork CreateUnitOfWork(IDataLayer dataLayer)
        {
            // Every unit of work this provider creates is an XpoUnitOfWork.
            return new XpoUnitOfWork(dataLayer);
        }

        protected override IObjectSpace CreateObjectSpaceCore()
        {
            return CreateDataObjectSpace();
        }
    }
}
