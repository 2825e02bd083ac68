using DevExpress.ExpressApp.Xpo;

using QuabeRa.Data.Interfaces;

namespace QuabeRa.DataBuilder.Providers
{
    /// <summary>
    /// XPO provider of the testing database: its object spaces hold the account records that the
    /// main object space routes there in test mode.
    /// </summary>
    public class DataTestingObjectSpaceProvider : XPObjectSpaceProvider, IDataObjectSpaceProvider
    {
        public DataTestingObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider) : base(dataStoreProvider) { }

        public IDataObjectSpace CreateDataObjectSpace()
        {
            if(DataLayer == null)
            {
                CreateObjectSpace();
            }

            return new DataPersistentObjectSpace(TypesInfo, XpoTypeInfoSource, () => CreateUnitOfWork(DataLayer));
        }
    }
}
