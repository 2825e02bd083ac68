using System.Collections.Generic;
using System.Data;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Biz.Poco;
using CydeRex.Shared.Biz.Repositories;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// Store specific business service functions
    /// </summary>
    public class StoreService : SharedBizService
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreService() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connectionType"></param>
        public StoreService(ConnectionType connectionType)
        {
            // Without this constructor the service uses the Shared connection type.
            ConnectionType = connectionType;
        }

        #endregion

        #region Store Functions

        /// <summary>
        /// Gets all stores
        /// </summary>
        /// <returns></returns>
        public DataTable GetStores()
        {
            // Each call builds a new repository with the current ConnectionType.
            ISharedStoreRepository repo = new StoreRepository(ConnectionType);
            return repo.GetStores();
        }

        /// <summary>
        /// Retrieve a single store
        /// </summary>
        /// <param name="storeId">Store id</param>
        /// <returns>the store</returns>
        public StoreConfigEntity GetById(short storeId)
        {
            ISharedStoreRepository repo = new StoreRepository(ConnectionType);

            return repo.GetById(storeId);
        }

        /// <summary>
        /// Gets the store config entities.
        /// </summary>
        /// <returns></returns>
        public EntityCollection<StoreConfigEntity> GetStoreEntities()
        {
            ISharedStoreRepository repo = new StoreRepository(ConnectionType);
            return repo.GetStoreEntities();
        }

        /// <summary>
        /// Returns all Store POCO objects.
        /// </summary>
        /// <returns></returns>
        public List<StoreConfigPoco> GetStorePocos()
        {
            ISharedStoreRepository repo = new StoreRepository(ConnectionType);
            return repo.GetStorePocos();
        }
        #endregion
    }
}
