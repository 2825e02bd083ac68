using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.DataBuilder.Providers;

namespace QuabeRa.Automation.ScriptServer
{
    /// <summary>
    /// The object spaces that the scripts' sequences (BaseSequenceActivity) open for their record
    /// actions: the product's DataPersistentObjectSpace (the IMainObjectSpace the actions ask for), its
    /// units of work on the data layer of the project database the server opened.
    /// </summary>
    public class ServerObjectSpaces : IApplicationObjectSpace
    {
        private static readonly IObjectSpaceProvider provider = new ServerObjectSpaceProvider();

        public IObjectSpace CreateObjectSpace()
        {
            return provider.CreateObjectSpace();
        }

        public IObjectSpace CreateObjectSpace(Type type)
        {
            return provider.CreateObjectSpace();
        }

        public IObjectSpaceProvider ObjectSpaceProvider
        {
            get { return provider; }
        }

        public IList<IObjectSpaceProvider> ObjectSpaceProviders
        {
            get { return new[] { provider }; }
        }

        private class ServerObjectSpaceProvider : DataPersistentObjectSpaceProvider
        {
            public ServerObjectSpaceProvider()
                : base((IDbConnection)null)
            {
            }

            /// <summary>
            /// The server's services and the scripts share the one data layer of the database.
            /// </summary>
            protected override UnitOfWork CreateUnitOfWork(IDataLayer dataLayer)
            {
                return base.CreateUnitOfWork(XpoDefault.DataLayer);
            }

            /// <summary>
            /// The server runs no application, so it has no test mode and no testing database.
            /// </summary>
            protected override IObjectSpace CreateObjectSpaceCore()
            {
                return new DataPersistentObjectSpace(TypesInfo, XpoTypeInfoSource, () => CreateUnitOfWork(DataLayer));
            }
        }
    }
}
