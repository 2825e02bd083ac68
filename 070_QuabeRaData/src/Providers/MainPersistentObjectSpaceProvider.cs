/*
 * XPObjectSpaceProvider whose object spaces are MainPersistentObjectSpace instances. Each of them
 * creates its units of work over this provider's DataLayer. The constructors forward their
 * arguments to the matching base constructors. The overloads with a threadSafe flag pass false as
 * the extra base argument.
 */
using System.Data;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.DC;

namespace QuabeRa.Data.Providers
{
    public class MainPersistentObjectSpaceProvider : XPObjectSpaceProvider
    {
        public MainPersistentObjectSpaceProvider(string connectionString) : base(connectionString)
        {
        }
        public MainPersistentObjectSpaceProvider(IDbConnection connection) : base(connection)
        {
        }

        /// <summary>
        /// typeInfo is not passed on, so this builds the base from the connection alone, the same
        /// as the single-argument overload.
        /// </summary>
        public MainPersistentObjectSpaceProvider(IDbConnection connection, ITypesInfo typeInfo) : base(connection)
        {
        }

        public MainPersistentObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider) : base(dataStoreProvider)
        {
        }

        public MainPersistentObjectSpaceProvider(string connectionString, IDbConnection connection) : base(connectionString, connection)
        {
        }

        public MainPersistentObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, bool threadSafe) : base(dataStoreProvider, threadSafe, false)
        {
        }

        public MainPersistentObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource) : base(dataStoreProvider, typesInfo, xpoTypeInfoSource)
        {
        }

        public MainPersistentObjectSpaceProvider(string connectionString, IDbConnection connection, bool threadSafe) : base(connectionString, connection, threadSafe, false)
        {
        }

        public MainPersistentObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource, bool threadSafe) : base(dataStoreProvider, typesInfo, xpoTypeInfoSource, threadSafe, false)
        {
        }


        protected override DevExpress.ExpressApp.IObjectSpace CreateObjectSpaceCore()
        {
            // The lambda runs each time the object space needs a unit of work. It reads DataLayer
            // at that moment, not when the object space is created.
            return new MainPersistentObjectSpace(TypesInfo, XpoTypeInfoSource, () => CreateUnitOfWork(DataLayer));
        }
    }
}
