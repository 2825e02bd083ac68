/*
 * Business layer for product price batches. Most methods build a new ProductBatchRepository on the
 * service's ConnectionType and return its result unchanged, so the only state shared between calls
 * is that connection choice and the Settings values. CreateBatch works out the store list: the
 * local store, or every store from StoreService for a chain. It then builds a header with one
 * store row per store and commits it through a unit of work. CloneBatch has the repository copy a
 * batch, reloads the copy, adjusts its dates, type and store set, and saves it through SaveBatch.
 * CheckPriceBatchSendStatus classifies a batch by how old its start date is, and Audit writes a
 * price-batch audit row.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;

using System.Data.SqlClient;
using System.Data;

using ServiceStack.Text;

using Newtonsoft.Json;

using WELVANIX;
using WELVANIX.Data;
using WELVANIX.Framework;
using CydeRex.Common;
using CydeRex.Data;
using CydeRex.Data.AppDb;
using CydeRex.Shared;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Biz.Repositories;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// Repositories are created inside each method rather than held in a field, so a change to
    /// ConnectionType after construction applies to every later call.
    /// </summary>
    public class ProductBatchService : SharedBizService
    {
        /// <summary>
        /// The parameterless constructor pins the shared connection; the overload below lets
        /// callers choose another.
        /// </summary>
        public ProductBatchService()
        {
            ConnectionType = ConnectionType.Shared;
        }

        public ProductBatchService(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        public ProductBatchDetailEntity GetDetailByBatchIdUpc(int batchId, string upc)
        {
            // The header is loaded only when a caller uses the three-argument overload and passes
            // true.
            bool includeHeader = false;
            return GetDetailByBatchIdUpc(batchId, upc, includeHeader);
        }

        public ProductBatchDetailEntity GetDetailByBatchIdUpc(int batchId, string upc, bool includeHeader)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            return repository.GetDetailByBatchIdUpc(batchId, upc, includeHeader);
        }

        public DataTable GetDetailByBatchIdStoreId(int batchId, short storeNumber)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            return repository.GetDetailByBatchIdStoreId(batchId, storeNumber);
        }

        public DataTable GetDetailByUpcStoreId(string upc, short storeNumber)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            return repository.GetDetailByUpcStoreId(upc, storeNumber);
        }

        /// <summary>
        /// Get detail records by coupon UPC.
        /// </summary>
        /// <param name="couponUpc">Coupon UPC</param>
        /// <returns>DataTable</returns>
        public DataTable GetDetailByCouponUpc(string couponUpc)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            return repository.GetDetailByCouponUpc(couponUpc);
        }

        public List<string> GetUpcCodesByBatchId(int batchId)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            return repository.GetUpcCodesByBatchId(batchId);
        }

        public List<short> GetStoresByBatchId(int batchId)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            return repository.GetStoresByBatchId(batchId);
        }

        /// <summary>
        /// The repository's ServiceResult is returned as is, so success or failure is decided
        /// there.
        /// </summary>
        public ServiceResult DeleteDetailByBatchIdUpc(int batchId, string upc, string source)
        {
            ISharedProductBatchRepository repo = new ProductBatchRepository(ConnectionType);

            ServiceResult result = repo.DeleteDetailByBatchIdUpc(batchId, upc, source);
            return result;
        }

        public ProductBatchHeaderEntity GetByBatchId(int batchId)
        {
            // Details are left out by default; CloneBatch calls the two-argument form with true
            // before it edits the copied batch.
            bool includeDetail = false;
            return GetByBatchId(batchId, includeDetail);
        }

        public ProductBatchHeaderEntity GetByBatchId(int batchId, bool includeDetail)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            ProductBatchHeaderEntity entity = repository.GetByBatchId(batchId, includeDetail);
            return entity;
        }

        public ProductBatchHeaderEntity GetByDescription(string description)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            return repository.GetByDescription(description);
        }

        public DataTable GetUnappliedByDateRange(DateTime startDate, DateTime endDate)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            return repository.GetUnappliedByDateRange(startDate, endDate);
        }

        /// <summary>
        /// Returns a list of stores that can have price changes applied to them.
        /// </summary>
        /// <returns>List of store numbers</returns>
        public List<short> GetDefaultBatchStores()
        {
            // The list is never null. For a chain it gets one entry per row from GetStores, so an
            // empty store table gives an empty list.
            List<short> stores = new List<short>(); 
             
            // for single stores, just add the store number
            if (Settings.Licensing.StoreType != StoreType.ChainStore)
                stores.Add(Settings.Shared.StoreNumber);
            else
            {
                // for chains, add all the stores
                StoreService sService = new StoreService();
                DataTable storesDt = sService.GetStores();
                foreach (DataRow dr in storesDt.Rows)
                {
                    // The StoreId column must hold a boxed short; the unboxing cast throws for any
                    // other type, including int or DBNull.
                    stores.Add((short)dr["StoreId"]);
                }
            }
            return stores;
        }      

        public int CreateBatch(string batchDescription, string userName, string source, int productBatchTypeId)
        {            
            // Both shorter overloads take their stores from GetDefaultBatchStores; this one also
            // starts and ends the batch today.
            List<short> stores = GetDefaultBatchStores(); 

            int batchId = CreateBatch(batchDescription, userName, source, productBatchTypeId, DateTime.Today, DateTime.Today, stores);
            return batchId;
        }

        public int CreateBatch(string batchDescription, string userName, string source, int productBatchTypeId, DateTime startDate, DateTime endDate)
        {            
            List<short> stores = GetDefaultBatchStores();
            int batchId = CreateBatch(batchDescription, userName, source, productBatchTypeId, startDate, endDate, stores);
            return batchId;
        }

        public int CreateBatch(string batchDescription, string userName, string source, int productBatchTypeId, DateTime startDate, DateTime endDate, List<short> stores)
        {            
            UnitOfWork2 unitOfWork = new UnitOfWork2();

            ProductBatchHeaderEntity entity = new ProductBatchHeaderEntity();
            entity.AuditSource = source;
            entity.Description = batchDescription;
            entity.StartDate = startDate;
            // DateTime.MinValue stands for "no end date" and leaves EndDate unset; CloneBatch
            // follows the same convention.
            if (endDate != DateTime.MinValue)
                entity.EndDate = endDate;
            // The header's StoreId is always the local store from settings, whatever the stores
            // list holds.
            entity.StoreId = Settings.Shared.StoreNumber;
            entity.CreateTime = DateTime.Now;

            // For a chain without full batch control, the caller's productBatchTypeId is ignored.
            // The batch takes the store default type and is marked released at creation. A default
            // type below 1 throws MissingSettingException before anything is queued for saving.
            if (Settings.Licensing.StoreType == StoreType.ChainStore && Settings.ChainStore.PriceBatch_FullBatchControl == false)
            {
                if (Settings.Store.PriceBatch_ChainStoreDefaultBatchType < 1)
                    throw new MissingSettingException(string.Format("Settings.Store.PriceBatch_ChainStoreDefaultBatchType '{0}' is not a valid setting.", Settings.Store.PriceBatch_ChainStoreDefaultBatchType));
                entity.ReleasedTime = DateTime.Now;
                entity.ProductBatchTypeId = Settings.Store.PriceBatch_ChainStoreDefaultBatchType;
            }
            else
            {
                // Outside that case, a type id of 0 or less leaves ProductBatchTypeId unset.
                if (productBatchTypeId > 0)
                    entity.ProductBatchTypeId = productBatchTypeId;
            }

            unitOfWork.AddForSave(entity);
            foreach (short storeNumber in stores)
            {
                ProductBatchStoreEntity store = entity.ProductBatchStore.AddNew();
                store.AuditSource = source;
                store.StoreId = storeNumber;
                entity.ProductBatchStore.Add(store);
            }
            unitOfWork.AddCollectionForSave(entity.ProductBatchStore);
            // Commit order is deletes, then inserts, then updates, the same order SaveBatch uses.
            UnitOfWorkBlockType[] blocks= { UnitOfWorkBlockType.Deletes, UnitOfWorkBlockType.Inserts, UnitOfWorkBlockType.Updates };
            unitOfWork.CommitOrder = new List<UnitOfWorkBlockType>(blocks);
            SaveUnitOfWork(unitOfWork, source);

            // The id is read from the header after SaveUnitOfWork returns, so it depends on that
            // save filling in the new key.
            return entity.BatchId;
        }

        public int CloneBatch(int batchId, string newBatchDescription, string userName, string source, CloneBatchBooleanBehavior readOnlyBehavior, DateTime startDate, DateTime endDate, List<short> stores, int productBatchTypeId)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            #region clone for the 1st time
            // The repository makes the copy and returns the new batch id. Everything after this
            // edits that copy rather than the source batch.
            int clonedBatchId = repository.CloneBatch(batchId, newBatchDescription, userName, source, readOnlyBehavior, productBatchTypeId);
            #endregion

            #region update the store based on input param
            // Reloaded with includeDetail true so that SaveBatch works on the detail collection as
            // well as the store rows.
            ProductBatchHeaderEntity cloneEntity = GetByBatchId(clonedBatchId, true);

            cloneEntity.StartDate = startDate;
            // Same conventions as CreateBatch: MinValue keeps the copied end date, and a type id
            // of 0 or less keeps the copied type.
            if (endDate > DateTime.MinValue)
                cloneEntity.EndDate = endDate;
            if (productBatchTypeId > 0)
                cloneEntity.ProductBatchTypeId = productBatchTypeId;
            //add new stores if not already exists
            foreach (short store in stores)
            {
                // Matching is by StoreId over the in-memory collection, so a store already on the
                // clone gets no second row.
                IPredicateExpression expression = new PredicateExpression(ProductBatchStoreFields.StoreId == store);
                List<int> existing = cloneEntity.ProductBatchStore.FindMatches(expression);
                if (existing.Count == 0)
                {
                    ProductBatchStoreEntity storeEntity = cloneEntity.ProductBatchStore.AddNew();
                    storeEntity.StoreId = store;
                    cloneEntity.ProductBatchStore.Add(storeEntity);
                }
            }

            // Removals are gathered first and applied after the loop because removing while
            // enumerating would break the enumeration. Example: the clone has stores 1, 2 and 3
            // and stores is {2, 4}; 4 is added, 1 and 3 are removed, leaving {2, 4}.
            List<ProductBatchStoreEntity> removedStores = new List<ProductBatchStoreEntity>();
            foreach (ProductBatchStoreEntity storeEntity in cloneEntity.ProductBatchStore)
            {
                if (!stores.Contains(storeEntity.StoreId))
                    removedStores.Add(storeEntity);
            }
            for (int i = 0; i < removedStores.Count; i++)
                cloneEntity.ProductBatchStore.Remove(removedStores[i]);

            // SaveBatch deletes rows only through RemovedEntitiesTracker, so these removals reach
            // the database only when that tracker is set on the collection.
            SaveBatch(cloneEntity, source);
            #endregion
            return clonedBatchId;
        }

        public ServiceResult DeleteBatch(int batchId, string source, string reason, string userName)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            // What is deleted and what the result reports are decided entirely by the repository's
            // DeleteByBatchId.
            ServiceResult result = repository.DeleteByBatchId(batchId, source, userName);
            return result;
        }

        /// <summary>
        /// Saves the ProductBatchHeader entity and its SubEntity collections.
        /// </summary>
        /// <param name="entity">The ProductBatchHeader entity to save.</param>
        /// <returns>A ServiceResult</returns>
        public ServiceResult SaveBatch(ProductBatchHeaderEntity entity, string auditSource)
        {
            ServiceResult result = new ServiceResult();
            UnitOfWork2 unitOfWork = new UnitOfWork2();

            //remove entities
            if (entity.ProductBatchDetail.RemovedEntitiesTracker != null
             && entity.ProductBatchDetail.RemovedEntitiesTracker.Count > 0)
                unitOfWork.AddCollectionForDelete(entity.ProductBatchDetail.RemovedEntitiesTracker);
            //save dirty entities
            unitOfWork.AddCollectionForSave(entity.ProductBatchDetail);

            //remove entities
            if (entity.ProductBatchStore.RemovedEntitiesTracker != null
             && entity.ProductBatchStore.RemovedEntitiesTracker.Count > 0)
                unitOfWork.AddCollectionForDelete(entity.ProductBatchStore.RemovedEntitiesTracker);
            //save dirty entities
            unitOfWork.AddCollectionForSave(entity.ProductBatchStore);


            // The false argument is LLBLGen's refetch flag, so the header is not re-read after
            // saving.
            unitOfWork.AddForSave(entity, false);

            UnitOfWorkBlockType[] blocks = { UnitOfWorkBlockType.Deletes, UnitOfWorkBlockType.Inserts, UnitOfWorkBlockType.Updates };
            unitOfWork.CommitOrder = new List<UnitOfWorkBlockType>(blocks);
            SaveUnitOfWork(unitOfWork, auditSource);

            // No path here returns false, so any failure has to come out of SaveUnitOfWork as an
            // exception.
            result.Successful = true;

            return result;
        }

        public DataTable SplitBatch(int batchId, int maxItemsPerBatch)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            return repository.SplitBatch(batchId, maxItemsPerBatch);
        }

        public DataTable ValidateBatch(int batchId)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            return repository.ValidateBatch(batchId);
        }

        public DataTable CalcPriceByBatchIdUpc(int batchId, string upc, short storeId)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            return repository.CalcPriceByBatchIdUpc(batchId, upc, storeId);
        }

        /// <summary>
        /// analyze the situation before price batch sends.
        /// </summary>
        /// <param name="batchId"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns>Up to date, Future, or Over due.</returns>
        public PriceBatchBeforeSendStatus CheckPriceBatchSendStatus(int batchId, object startDate, object endDate)
        {
            PriceBatchBeforeSendStatus result = new PriceBatchBeforeSendStatus();

            // Age counts whole days from the start date's day part to today, ignoring the time of
            // day: a start three days ago gives 3 and a start tomorrow gives -1. startDate must
            // hold a DateTime, since null or DBNull fails the cast.
            TimeSpan age = DateTime.Today.Date.Subtract(((DateTime)startDate).Date);
            result.Age = age;

            // A batch that has an end date counts as OkToSend whatever its age.
            if (endDate != null && endDate != DBNull.Value)
            {
                result.Status = PriceBatchSendStatus.OkToSend;
            }
            else
            {
                // Without an end date: a future start is BeforeStartDate, 0 up to
                // PriceChangeBatchMaxSendAge days old is OkToSend, older is Expired. With a max
                // age of 7, age 7 is OkToSend and age 8 is Expired.
                if (age.Days < 0)
                    result.Status = PriceBatchSendStatus.BeforeStartDate;
                else if (age.Days == 0)
                    result.Status = PriceBatchSendStatus.OkToSend;
                else if (age.Days > 0 && age.Days <= Settings.Store.PriceChangeBatchMaxSendAge)
                    result.Status = PriceBatchSendStatus.OkToSend;
                else if (age.Days > 0 && age.Days > Settings.Store.PriceChangeBatchMaxSendAge)
                    result.Status = PriceBatchSendStatus.Expired;                
            }
            return result;
        }

        public DataSet FindBatchesToAutoApply()
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            return repository.FindBatchesToAutoApply();
        }

        public bool CheckActiveControlDiscountableBatchExists(string upc)
        {
            ISharedProductBatchRepository repository = new ProductBatchRepository(ConnectionType);
            return repository.CheckActiveControlDiscountableBatchExists(upc);
        }

        public void Audit(int batchId, string action, string message, string userName, string source, string assemblyName)
        {
            // Audit always opens its own shared connection whatever ConnectionType is, and the
            // AppDb is disposed when the using block ends.
            using (AppDb db = new AppDb(Utils.NewConnection(ConnectionType.Shared), source, null, false, true))
            {
                // The "g0" format writes the batch id as plain digits, for example 42 as "42". The
                // audit row is tagged with the local store number from settings.
                db.Audit.InsertAction(AuditType.PriceBatch, action, string.Format("{0:g0}", batchId), source, message, userName, assemblyName, Settings.Shared.StoreNumber);
            }
        }
    }
}
