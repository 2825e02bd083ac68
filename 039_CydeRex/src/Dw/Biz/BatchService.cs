using WELVANIX.Framework;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Biz.Repositories;
using CydeRex.Dw.Dal.DatabaseSpecific;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using System.Data;
using System.Data.SqlClient;
using WELVANIX.Data;

namespace CydeRex.Dw.Biz
{
    /// <summary>
    /// Each method builds a fresh BatchRepository on this service's ConnectionType and passes the
    /// call straight through. A batch is keyed by batchId and storeId together.
    /// </summary>
    public class BatchService : DwBizService
    {

        #region Constructor

        public BatchService() { }

        public BatchService(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }
        #endregion //Constructor

        #region GetBy(batchId, storeId) - BatchEntity

        /// <summary>
        /// Gets by batch id.
        /// </summary>
        /// <param name="batchId">The batch id.</param>
        /// <returns></returns>
        public BatchEntity GetBy(int batchId, short storeId)
        {
            // The short overload loads the batch header only, without its detail.
            bool includeDetail = false;
            return GetBy(batchId, storeId, includeDetail);
        }
        #endregion //GetBy(batchId, storeId) - BatchEntity

        #region GetBy(batchId, storeId, includeDetail) - BatchEntity

        /// <summary>
        /// Gets by.
        /// </summary>
        /// <param name="batchId">The batch id.</param>
        /// <param name="includeDetail">if set to <c>true</c> [include detail].</param>
        /// <returns></returns>
        public BatchEntity GetBy(int batchId, short storeId, bool includeDetail)
        {
            IBatchRepository batchRepository = new BatchRepository(ConnectionType);
            return batchRepository.GetBy(batchId, storeId, includeDetail);
        }

        #endregion //GetBy(batchId, storeId, includeDetail) - BatchEntity

        #region DeleteBy(batchId, storeId) - ServiceResult
        /// <summary>
        /// Deletes the batch by batch id and store id.
        /// </summary>
        /// <param name="batchId">The batch id.</param>
        /// <param name="storeId">The store id.</param>
        /// <returns>
        /// The ServiceResult.
        /// </returns>
        public ServiceResult DeleteBy(int batchId, short storeId)
        {
            // The ServiceResult comes from the repository as it is.
            IBatchRepository batchRepository = new BatchRepository(ConnectionType);
            return batchRepository.DeleteBy(batchId, storeId);
        }
        #endregion //DeleteBy(batchId, storeId) - ServiceResult


        #region BatchDetail
        /// <summary>
        /// Gets the detail by batch.
        /// </summary>
        /// <param name="batchId">The batch id.</param>
        /// <returns></returns>
        public DataTable GetDetailBy(int batchId, short storeId)
        {
            IBatchRepository batchRepository = new BatchRepository(ConnectionType);
            return batchRepository.GetDetailBy(batchId, storeId);
        }

        /// <summary>
        /// Deletes the detail by batch id, store id and upc.
        /// </summary>
        /// <param name="batchId">The batch id.</param>
        /// <param name="storeId">The store id.</param>
        /// <param name="upc">The UPC.</param>
        public void DeleteDetailByBatchIdStoreIdUpc(int batchId, short storeId, string upc)
        {
            IBatchRepository batchRepository = new BatchRepository(ConnectionType);
            batchRepository.DeleteDetailByBatchIdStoreIdUpc(batchId, storeId, upc);
        }

        /// <summary>
        /// Batches the detail insert update.
        /// </summary>
        /// <param name="batchId">The batch id.</param>
        /// <param name="upc">The UPC.</param>
        /// <param name="qty">The qty.</param>
        /// <param name="regUnitPrice">The reg unit price.</param>
        public void BatchDetailInsertUpdate(int batchId, string upc, short storeId, int deptartmentId, decimal qty, decimal regUnitPrice, decimal regUnitCost)
        {
            // Whether the row is inserted or updated is decided by the repository, so this call
            // can be repeated for the same batch, store and UPC.
            IBatchRepository batchRepository = new BatchRepository(ConnectionType);
            batchRepository.BatchDetailInsertUpdate(batchId, upc, storeId, deptartmentId, qty, regUnitPrice, regUnitCost);
        }

        #endregion
    }
}
