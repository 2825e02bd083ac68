/*
 * Non-persistent provider whose object spaces are MainObjectSpace instances. Each one shares this
 * provider's types info and entity store and wraps a new data object space from the persistent
 * provider given here.
 */
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Data.Providers
{
    public class MainObjectSpaceProvider : NonPersistentObjectSpaceProvider, IMainObjectSpaceProvider
    {
        private IDataObjectSpaceProvider persistentObjectSpaceProvider;

        public MainObjectSpaceProvider(ITypesInfo typesInfo, NonPersistentTypeInfoSource typeInfoSource, IDataObjectSpaceProvider persistentObjectSpaceProvider) : base(typesInfo, typeInfoSource)
        {
            this.persistentObjectSpaceProvider = persistentObjectSpaceProvider;
        }

        public IDataObjectSpace CreateDataObjectSpace()
        {
            return new MainObjectSpace(base.TypesInfo, base.EntityStore, persistentObjectSpaceProvider.CreateDataObjectSpace());
        }

        /// <summary>
        /// Overridden so that callers asking for a plain IObjectSpace also get the combined
        /// MainObjectSpace.
        /// </summary>
        public override IObjectSpace CreateObjectSpace()
        {
            return CreateDataObjectSpace();
        }
    }
}
