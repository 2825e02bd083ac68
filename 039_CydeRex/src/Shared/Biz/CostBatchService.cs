using System.Data;
using WELVANIX.Framework;
using Dapper;
using Dapper.Contrib.Extensions;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// Service for supplier cost batches. Every method opens a fresh repository on the current
    /// ConnectionType and returns its result unchanged.
    /// </summary>
    public class CostBatchService : SharedBizService
    {
        public CostBatchService()
        {
        }

        public CostBatchService(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        /// <summary>
        /// A separate repository query from FindBySupplierId, which passes the include flags.
        /// </summary>
        public DataTable GetCostBatchesBySupplierId(string supplierId)
        {
            ISharedCostBatchRepository repository = new CostBatchRepository(ConnectionType);
            DataTable batchList = repository.GetCostBatchesBySupplierId(supplierId);
            return batchList;
        }

        /// <summary>
        /// Retrieves all cost batches matching the criteria. PLu and Upc batches are included
        /// </summary>
        /// <param name="includeExpired">false flag expired batches</param>
        /// <param name="includeDsd">false flag DSD batches</param>
        /// <param name="includeNonDsd">false flag non-DSD batches</param>
        public DataTable FindAll(bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            // The three flags are passed through in order. Swapping includeDsd and includeNonDsd
            // compiles but changes which batches are returned.
            ISharedCostBatchRepository repository = new CostBatchRepository(ConnectionType);
            DataTable batchList = repository.FindAll(includeExpired, includeDsd, includeNonDsd);
            return batchList;
        }

        /// <summary>
        /// Retrieves all cost batches matching the criteria by Batch Description. PLu and Upc batches are included
        /// </summary>
        /// <param name="includeExpired">false flag expired batches</param>
        /// <param name="includeDsd">false flag DSD batches</param>
        /// <param name="includeNonDsd">false flag non-DSD batches</param>
        public DataTable FindByDescription(string description, bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            ISharedCostBatchRepository repository = new CostBatchRepository(ConnectionType);
            DataTable batchList = repository.FindByDescription(description, includeExpired, includeDsd, includeNonDsd);
            return batchList;
        }

        /// <summary>
        /// Retrieves all cost batches matching the criteria by UPC. PLu and Upc batches are included
        /// </summary>
        /// <param name="includeExpired">false flag expired batches</param>
        /// <param name="includeDsd">false flag DSD batches</param>
        /// <param name="includeNonDsd">false flag non-DSD batches</param>
        public DataTable FindByUpc(string upc, bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            ISharedCostBatchRepository repository = new CostBatchRepository(ConnectionType);
            DataTable batchList = repository.FindByUpc(upc, includeExpired, includeDsd, includeNonDsd);
            return batchList;
        }

        /// <summary>
        /// Retrieves all cost batches matching the criteria by batchId. PLu and Upc batches are included
        /// </summary>
        /// <param name="includeExpired">false flag expired batches</param>
        /// <param name="includeDsd">false flag DSD batches</param>
        /// <param name="includeNonDsd">false flag non-DSD batches</param>
        public DataTable FindByBatchId(int batchId, bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            ISharedCostBatchRepository repository = new CostBatchRepository(ConnectionType);
            DataTable batchList = repository.FindByBatchId(batchId, includeExpired, includeDsd, includeNonDsd);
            return batchList;
        }

        /// <summary>
        /// Retrieves all cost batches matching the criteria by Supplier Id. PLu and Upc batches are included
        /// </summary>
        /// <param name="includeExpired">false flag expired batches</param>
        /// <param name="includeDsd">false flag DSD batches</param>
        /// <param name="includeNonDsd">false flag non-DSD batches</param>
        public DataTable FindBySupplierId(string supplierId, bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            ISharedCostBatchRepository repository = new CostBatchRepository(ConnectionType);
            DataTable batchList = repository.FindBySupplierId(supplierId, includeExpired, includeDsd, includeNonDsd);
            return batchList;
        }

        /// <summary>
        /// Retrieves all cost batches matching criteria
        /// </summary>
        public DataTable FindBySupplierId(string supplierId)
        {
            ISharedCostBatchRepository repository = new CostBatchRepository(ConnectionType);
            DataTable batchList = repository.FindBySupplierId(supplierId, true, true, true);
            return batchList;
        }

        /// <summary>
        /// The header is fetched without its detail rows. Call the two-argument overload when the
        /// detail is needed.
        /// </summary>
        public CostBatchHeaderEntity GetByBatchId(int batchId)
        {
            bool includeDetail = false;
            return GetByBatchId(batchId, includeDetail);
        }
        
        /// <summary>
        /// Returns a collection, so callers should handle more than one header for the same
        /// supplier and description.
        /// </summary>
        public EntityCollection<CostBatchHeaderEntity> GetBySupplierIdDescription(string supplierId, string description)
        {
            ISharedCostBatchRepository repository = new CostBatchRepository(ConnectionType);
            return repository.GetBySupplierIdDescription(supplierId, description);
        }

        /// <param name="includeDetail">flag include detail or not</param>
        public CostBatchHeaderEntity GetByBatchId(int batchId, bool includeDetail)
        {
            ISharedCostBatchRepository repository = new CostBatchRepository(ConnectionType);
            return repository.GetByBatchId(batchId, includeDetail);
        }

        /// <summary>
        /// Returns the detail rows as a DataTable, unlike GetByBatchId, which returns an entity.
        /// </summary>
        public DataTable GetDetailByBatchId(int batchId)
        {
            ISharedCostBatchRepository repository = new CostBatchRepository(ConnectionType);
            return repository.GetDetailByBatchId(batchId);
        }

        /// <summary>
        /// Gets the detail row of the batch with the specified upc
        /// </summary>
        public CostBatchDetailEntity GetDetailByBatchIdUpc(int batchId, string upc)
        {
            ISharedCostBatchRepository repository = new CostBatchRepository(ConnectionType);
            return repository.GetDetailByBatchIdUpc(batchId, upc);
        }


        /// <summary>
        /// ignoreBatchId keeps the batch being edited out of the result, so only other cost changes
        /// for the UPC and supplier are listed.
        /// </summary>
        public DataTable FindOtherCostChangesByUpcSupplierId(string upc, int ignoreBatchId, string supplierId)
        {
            ISharedCostBatchRepository repository = new CostBatchRepository(ConnectionType);
            DataTable batchList = repository.FindOtherCostChangesByUpcSupplierId(upc, ignoreBatchId, supplierId);
            return batchList;
        }
    }
}
