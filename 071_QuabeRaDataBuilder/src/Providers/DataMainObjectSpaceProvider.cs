/*
 * Provides object spaces that combine non-persistent objects with a persistent data space. The
 * provider owns one persistent provider, either built from the IDataApplication config in
 * TypeRepository or passed in. Each request wraps a fresh data space from it in a MainObjectSpace,
 * together with this provider's TypesInfo and EntityStore.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;

using QuabeRa.DataBuilder.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Providers;



namespace QuabeRa.DataBuilder.Providers
{
    public class DataMainObjectSpaceProvider : NonPersistentObjectSpaceProvider, IMainObjectSpaceProvider
    {
        public IDataObjectSpaceProvider PersistentObjectSpaceProvider { get; private set; }


        public DataMainObjectSpaceProvider(ITypesInfo typesInfo, NonPersistentTypeInfoSource typeInfoSource) : base(typesInfo, typeInfoSource)
        {
            IDataApplication app = TypeRepository.GetItem<IDataApplication>();
            PersistentObjectSpaceProvider = new DataPersistentObjectSpaceProvider(new AutoCreateConnectionProvider(app.Config));
        }
        public DataMainObjectSpaceProvider(ITypesInfo typesInfo, NonPersistentTypeInfoSource typeInfoSource, IDataObjectSpaceProvider persistentObjectSpaceProvider) : base(typesInfo, typeInfoSource)
        {
            PersistentObjectSpaceProvider = persistentObjectSpaceProvider;
        }

        public IDataObjectSpace CreateDataObjectSpace()
        {
            return new MainObjectSpace(TypesInfo, EntityStore, PersistentObjectSpaceProvider.CreateDataObjectSpace());
        }

        /// <summary>
        /// Routes the base factory to CreateDataObjectSpace, so every object space from this
        /// provider is a MainObjectSpace.
        /// </summary>
        public override IObjectSpace CreateObjectSpace()
        {
            return CreateDataObjectSpace();
        }
    }
}
