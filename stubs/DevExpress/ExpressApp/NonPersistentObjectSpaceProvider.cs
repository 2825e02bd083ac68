// Stand-in for DevExpress, which no registry serves: creates non-persistent object spaces over the provider's types.
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp
{
    public class NonPersistentObjectSpaceProvider : IObjectSpaceProvider
    {
        public NonPersistentObjectSpaceProvider(ITypesInfo typesInfo, NonPersistentTypeInfoSource typeInfoSource)
        {
            TypesInfo = typesInfo ?? XafTypesInfo.Instance;
            EntityStore = typeInfoSource;
        }

        public ITypesInfo TypesInfo { get; }

        public IEntityStore EntityStore { get; }

        public string ConnectionString { get; set; }

        public virtual IObjectSpace CreateObjectSpace()
        {
            return new NonPersistentObjectSpace(TypesInfo, EntityStore);
        }

        public IObjectSpace CreateUpdatingObjectSpace(bool allowUpdateSchema)
        {
            return CreateObjectSpace();
        }

        public void UpdateSchema()
        {
        }

        public void Dispose()
        {
        }
    }
}
