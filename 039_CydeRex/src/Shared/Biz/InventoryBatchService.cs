/*
 * Reads inventory batch type and batch description master data and deletes batch description
 * master rows. The lookups each build an InventoryBatchRepository with the class's ConnectionType
 * property. The delete fetches the entity by batch type and short description, then removes it
 * through a PersistanceManager on an adapter opened from the _connectionType field. Both read the
 * same value because the property is backed by that field, which starts as Shared.
 * IsOkToDeleteBatchDescriptionMaster is a separate repository query, and the delete method does
 * not call it.
 */
using System.Data;
using WELVANIX.Framework;
using Dapper;
using Dapper.Contrib.Extensions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Store.Biz;

namespace CydeRex.Shared.Biz
{
    public class InventoryBatchService : SharedBizService
    {
        public ConnectionType ConnectionType {
            get { return _connectionType; }
            set { _connectionType = value; }
        }
        private ConnectionType _connectionType = ConnectionType.Shared;

        public InventoryBatchService()
        {
        }

        public InventoryBatchService(ConnectionType connectionType)
        {
            _connectionType = connectionType;
        }

        public DataTable GetBatchTypeMaster()
        {
            ISharedInventoryBatchRepository repository = new InventoryBatchRepository(ConnectionType);
            return repository.GetBatchTypeMaster();
        }

        /// <param name="includeNoneRow">true to include the &lt;None&gt; row</param>
        public DataTable GetInventoryBatchShortDescriptions(bool includeNoneRow)
        {
            ISharedInventoryBatchRepository repository = new InventoryBatchRepository(ConnectionType);
            return repository.GetInventoryBatchShortDescriptions(includeNoneRow);
        }

        public DataTable GetAllFromBatchDescriptionMaster()
        {
            ISharedInventoryBatchRepository repository = new InventoryBatchRepository(ConnectionType);
            return repository.GetAllFromBatchDescriptionMaster();
        }

        /// <summary>
        /// Fetches one description master entity by batch type and short description; the delete
        /// method below uses this lookup to get the entity it removes.
        /// </summary>
        public BatchDescriptionMasterEntity GetBatchDescriptionMasterByBatchTypeShortDescription(string batchType, string shortDescription)
        {
            ISharedInventoryBatchRepository repository = new InventoryBatchRepository(ConnectionType);
            return repository.GetBatchDescriptionMasterByBatchTypeShortDescription(batchType, shortDescription);
        }

        public BatchTypeMasterEntity GetBatchTypeMasterByBatchType(string batchType)
        {
            ISharedInventoryBatchRepository repository = new InventoryBatchRepository(ConnectionType);
            return repository.GetBatchTypeMasterByBatchType(batchType);
        }

        /// <summary>
        /// Looks the entity up by the pair of batch type and short description, then deletes it on
        /// a new adapter. Successful takes the value DeleteEntity returns, and this path adds no
        /// messages to the result.
        /// </summary>
        public ServiceResult DeleteBatchDescriptionMasterByBatchTypeShortDescription(string batchType, string shortDescription)
        {
            ServiceResult result = new ServiceResult();
            var entity = GetBatchDescriptionMasterByBatchTypeShortDescription(batchType, shortDescription);
            using(IDataAccessAdapter adapter = Utils.NewAdapter(_connectionType)) {
                PersistanceManager persistanceManager = new PersistanceManager(adapter);
                result.Successful = persistanceManager.DeleteEntity(entity);
                return result;
            }
        }

        /// <summary>
        /// Returns the repository's answer on whether this batch type and short description pair
        /// may be deleted.
        /// </summary>
        public bool IsOkToDeleteBatchDescriptionMaster(string batchType, string shortDescription)
        {
            ISharedInventoryBatchRepository repository = new InventoryBatchRepository(ConnectionType);
            return repository.IsOKToDeleteBatchDescriptionMaster(batchType, shortDescription);
        }
    }
}
