/*
 * Provides an XPO object space that also carries IObjectSession, and a provider that hands out
 * such spaces. LocalObjectSpace declares no members of its own, so it behaves as XPObjectSpace.
 * Every constructor of LocalObjectSpaceProvider passes its arguments to XPObjectSpaceProvider
 * unchanged. The provider overrides CreateObjectSpaceCore so that each object space it creates is
 * a LocalObjectSpace, built from the provider's types info and XPO type info source.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using System.Data;
using QuabeRa.Core.Enums;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Providers
{
    public class LocalObjectSpace : XPObjectSpace, IObjectSession
    {
        public LocalObjectSpace(ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource, CreateUnitOfWorkHandler createUnitOfWorkDelegate) : base(typesInfo, xpoTypeInfoSource, createUnitOfWorkDelegate)
        {

        }
    }
    public class LocalObjectSpaceProvider : XPObjectSpaceProvider
    {
        public LocalObjectSpaceProvider(string connectionString) : base(connectionString)
        {

        }

        public LocalObjectSpaceProvider(IDbConnection connection) : base(connection)
        {
        }

        public LocalObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider) : base(dataStoreProvider)
        {
        }

        public LocalObjectSpaceProvider(string connectionString, IDbConnection connection) : base(connectionString, connection)
        {
        }

        public LocalObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, bool threadSafe) : base(dataStoreProvider, threadSafe)
        {
        }

        public LocalObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource) : base(dataStoreProvider, typesInfo, xpoTypeInfoSource)
        {
        }

        public LocalObjectSpaceProvider(string connectionString, IDbConnection connection, bool threadSafe) : base(connectionString, connection, threadSafe)
        {
        }

        public LocalObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider, ITypesInfo typesInfo, XpoTypeInfoSource xpoTypeInfoSource, bool threadSafe) : base(dataStoreProvider, typesInfo, xpoTypeInfoSource, threadSafe)
        {
        }

        /// <summary>
        /// DataLayer is read inside the delegate, not when the space is created. Each time the
        /// space asks for a unit of work, the provider's data layer at that moment is used.
        /// </summary>
        protected override IObjectSpace CreateObjectSpaceCore()
        {
            IObjectSpace sessionsInfo;
            LocalObjectSpace tigerProSpace = new LocalObjectSpace(TypesInfo, XpoTypeInfoSource, delegate
            {
                return CreateUnitOfWork(DataLayer);
            });
            sessionsInfo = tigerProSpace;
            return sessionsInfo;
        }
    }
}
