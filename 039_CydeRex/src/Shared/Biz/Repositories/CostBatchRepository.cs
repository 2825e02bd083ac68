/*
 * Stores, searches, copies and deletes cost batches, each made of a header row and detail rows
 * keyed by batch id and UPC. Reads go either through raw SQL or stored procedures that return
 * DataTables, or through LLBLGen adapters that return entities. Writes go through adapters, a
 * PersistanceManager or a unit of work built by the caller. Each method opens and disposes its own
 * connection or adapter for the ConnectionType given at construction, so calls share nothing
 * beyond that setting. Failures surface as exceptions, except in DeleteByBatchId, which reports
 * them in its ServiceResult.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Data;
using WELVANIX.Framework;
using CydeRex.Store.Biz;

namespace CydeRex.Shared.Biz.Repositories
{
    public class CostBatchRepository : ISharedCostBatchRepository
    {
        public ConnectionType ConnectionType { get; set; }

        public CostBatchRepository(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        /// <summary>
        /// Removes a batch inside one ReadCommitted transaction: all detail rows are deleted by
        /// filter first, then the header by its key, and the commit follows only after both. Any
        /// exception rolls both deletes back and is returned as a message with Successful set to
        /// false, instead of being thrown.
        /// </summary>
        public ServiceResult DeleteByBatchId(int batchId)
        {
            var myResult = new ServiceResult();

            using (var myAdapter = Utils.NewAdapter(ConnectionType))
            {
                try
                {
                    myAdapter.StartTransaction(IsolationLevel.ReadCommitted, "delete-cost-batch");

                    // delete the details
                    IRelationPredicateBucket relationBucket = new RelationPredicateBucket();
                    IPredicateExpression expression = new PredicateExpression();
                    expression.Add(CostBatchDetailFields.BatchId == batchId);
                    relationBucket.PredicateExpression.Add(expression);
                    myAdapter.DeleteEntitiesDirectly(typeof(CostBatchDetailEntity), relationBucket);

                    // now delete the header
                    var myHeaderEntity = new CostBatchHeaderEntity(batchId);
                    myAdapter.DeleteEntity(myHeaderEntity);

                    myAdapter.Commit();
                    myResult.Successful = true;

                }
                catch (Exception e)
                {
                    myResult.Successful = false;
                    myResult.Messages.Add(e.Message);
                    myAdapter.Rollback();
                }

                return myResult;
            }
        }

        /// <summary>
        /// A plain select of one supplier's header rows. Unlike FindBySupplierId, it skips
        /// CostBatch_Search and its expired and DSD filters.
        /// </summary>
        public DataTable GetCostBatchesBySupplierId(string supplierId)
        {
            using (var myConnection = Utils.NewConnection(ConnectionType))
            {
                string myQry = "SELECT * FROM CostBatchHeader WHERE supplierid=@p1";

                var myParms = new SqlParameter[]
                {
                    new SqlParameter("@p1", supplierId),
                };

                return SqlHelper.ExecuteDataTable(myConnection, CommandType.Text, myQry, myParms);
            }
        }

        public DataTable FindBySupplierId(string supplierId, bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            using (var myConnection = Utils.NewConnection(ConnectionType))
            {
                string myQry = "CostBatch_Search";
                var myParms = new SqlParameter[]
                {
                    new SqlParameter("@searchType", SqlDbType.Int) {Value=(int)CostBatchSearchMode.SupplierId},
                    new SqlParameter("@searchString", SqlDbType.VarChar) {Value=supplierId},
                    new SqlParameter("@includeExpired", SqlDbType.Bit) {Value=includeExpired},
                    new SqlParameter("@includeDsd", SqlDbType.Bit) {Value=includeDsd},
                    new SqlParameter("@includeNonDsd", SqlDbType.Bit) {Value=includeNonDsd},
                };
                return SqlHelper.ExecuteDataTable(myConnection, CommandType.StoredProcedure, myQry, myParms);
            }
        }

        public DataTable FindByBatchId(int batchId, bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            using (var myConnection = Utils.NewConnection(ConnectionType))
            {
                string myQry = "CostBatch_Search";
                // The int batch id is sent in the VarChar @searchString, so it arrives as text;
                // for example, 42 becomes '42'.
                var myParms = new SqlParameter[]
                {
                    new SqlParameter("@searchType", SqlDbType.Int) {Value=(int)CostBatchSearchMode.BatchId},
                    new SqlParameter("@searchString", SqlDbType.VarChar) {Value=batchId},
                    new SqlParameter("@includeExpired", SqlDbType.Bit) {Value=includeExpired},
                    new SqlParameter("@includeDsd", SqlDbType.Bit) {Value=includeDsd},
                    new SqlParameter("@includeNonDsd", SqlDbType.Bit) {Value=includeNonDsd},
                };
                return SqlHelper.ExecuteDataTable(myConnection, CommandType.StoredProcedure, myQry, myParms);
            }
        }

        public DataTable FindByUpc(string upc, bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            using (var myConnection = Utils.NewConnection(ConnectionType))
            {
                string myQry = "CostBatch_Search";
                var myParms = new SqlParameter[]
                {
                    new SqlParameter("@searchType", SqlDbType.Int) {Value=(int)CostBatchSearchMode.Upc},
                    new SqlParameter("@searchString", SqlDbType.VarChar) {Value=upc},
                    new SqlParameter("@includeExpired", SqlDbType.Bit) {Value=includeExpired},
                    new SqlParameter("@includeDsd", SqlDbType.Bit) {Value=includeDsd},
                    new SqlParameter("@includeNonDsd", SqlDbType.Bit) {Value=includeNonDsd},
                };
                return SqlHelper.ExecuteDataTable(myConnection, CommandType.StoredProcedure, myQry, myParms);
            }
        }

        public DataTable FindByDescription(string description, bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            using (var myConnection = Utils.NewConnection(ConnectionType))
            {
                string myQry = "CostBatch_Search";
                var myParms = new SqlParameter[]
                {
                    new SqlParameter("@searchType", SqlDbType.Int) {Value=(int)CostBatchSearchMode.Description},
                    new SqlParameter("@searchString", SqlDbType.VarChar) {Value=description},
                    new SqlParameter("@includeExpired", SqlDbType.Bit) {Value=includeExpired},
                    new SqlParameter("@includeDsd", SqlDbType.Bit) {Value=includeDsd},
                    new SqlParameter("@includeNonDsd", SqlDbType.Bit) {Value=includeNonDsd},
                };
                return SqlHelper.ExecuteDataTable(myConnection, CommandType.StoredProcedure, myQry, myParms);
            }
        }

        public DataTable FindAll(bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            using (var myConnection = Utils.NewConnection(ConnectionType))
            {
                string myQry = "CostBatch_Search";
                // Sends DBNull as the search string, since the All mode carries no search term.
                var myParms = new SqlParameter[]
                {
                    new SqlParameter("@searchType", SqlDbType.Int) {Value=(int)CostBatchSearchMode.All},
                    new SqlParameter("@searchString", SqlDbType.VarChar) {Value=System.DBNull.Value},
                    new SqlParameter("@includeExpired", SqlDbType.Bit) {Value=includeExpired},
                    new SqlParameter("@includeDsd", SqlDbType.Bit) {Value=includeDsd},
                    new SqlParameter("@includeNonDsd", SqlDbType.Bit) {Value=includeNonDsd},
                };
                return SqlHelper.ExecuteDataTable(myConnection, CommandType.StoredProcedure, myQry, myParms);
            }
        }

        /// <summary>
        /// Stamps the new header with the store number from Settings before saving, so the caller
        /// supplies only the supplier, description and start date. The same entity instance is
        /// returned after the save.
        /// </summary>
        public CostBatchHeaderEntity CreateBatch(string supplierId, string description, DateTime startDate)
        {
            using (var myAdapter = Utils.NewAdapter(ConnectionType))
            {
                var myEntity = new CostBatchHeaderEntity();
                myEntity.SupplierId = supplierId;
                myEntity.Description = description;
                myEntity.StartDate = startDate;
                myEntity.StoreId = Settings.Shared.StoreNumber;

                var myPm = new PersistanceManager(myAdapter);
                myPm.SaveEntity(myEntity, true);

                return myEntity;
            }
        }

        /// <summary>
        /// Both predicates are ANDed and the fetch is capped at one row, so the collection holds
        /// zero or one header even if several batches share that supplier and description.
        /// </summary>
        public EntityCollection<CostBatchHeaderEntity> GetBySupplierIdDescription(string supplierId, string description)
        {
            using (var myAdapter = Utils.NewAdapter(ConnectionType))
            {
                var myColl = new EntityCollection<CostBatchHeaderEntity>();

                IRelationPredicateBucket myRelationBucket = new RelationPredicateBucket();
                myRelationBucket.PredicateExpression.Add(CostBatchHeaderFields.SupplierId == supplierId);
                myRelationBucket.PredicateExpression.Add(CostBatchHeaderFields.Description == description);
                myAdapter.FetchEntityCollection(myColl, myRelationBucket, 1, null, null);

                return myColl;
            }
        }

        /// <summary>
        /// Copies a batch on the server through CostBatch_Clone and returns the scalar it yields as
        /// an int; a null or non-int result makes the cast throw.
        /// </summary>
        public int CloneBatch(int batchId, string newDescription)
        {
            string myQry = "CostBatch_Clone";
            SqlParameter[] myParms = new SqlParameter[]
            {
                new SqlParameter("@batchId", batchId),
                new SqlParameter("@newDescription", newDescription),
            };

            using (var myConnection = Utils.NewConnection(ConnectionType))
            {
                var myResult = (int)SqlHelper.ExecuteScalar(myConnection, CommandType.StoredProcedure, myQry, myParms);
                return myResult;
            }
        }

        /// <summary>
        /// Fetches the header by key and loads its CostBatchDetail rows only when includeDetail is
        /// true; otherwise an empty prefetch path is passed. An unknown id still returns an entity,
        /// because the fetch result is not checked.
        /// </summary>
        public CostBatchHeaderEntity GetByBatchId(int batchId, bool includeDetail)
        {
            using (var myAdapter = Utils.NewAdapter(ConnectionType))
            {
                var myEntity = new CostBatchHeaderEntity(batchId);

                IPrefetchPath2 myPath = new PrefetchPath2(CydeRex.Shared.Dal.EntityType.CostBatchHeaderEntity);
                if (includeDetail)
                {
                    if (includeDetail)
                        myPath.Add(CostBatchHeaderEntity.PrefetchPathCostBatchDetail);
                }

                myAdapter.FetchEntity(myEntity, myPath);

                return myEntity;
            }
        }


        /// <summary>
        /// Returns each detail row of a batch joined with item data and with the batch supplier's
        /// current supplier-product values, so proposed and current costs can be read side by side.
        /// </summary>
        public DataTable GetDetailByBatchId(int batchId)
        {
            SqlParameter[] myParms = new SqlParameter[]
            {
                new SqlParameter("@batchId", batchId),
            };

            using (var myConnection = Utils.NewConnection(ConnectionType))
            {
                // A chain HQ store reads items from hq_item_view and any other store type from
                // item_view. The name is concatenated into the SQL, but it is only ever one of
                // these two literals.
                var myView = Settings.Licensing.StoreType == StoreType.ChainHq
                    ? "hq_item_view"
                    : "item_view";

                // CurrentUnitCost is case cost divided by pack size, rounded to four decimals, and
                // is 0 when pack size is 0 or null; for example, cost 12.00 with pack 24 gives
                // 0.5000. The inner joins drop any detail whose UPC has no item row or no
                // supplierproduct row for the batch's supplier.
                string myQry = @"SELECT 
	cbd.*
	,iv.*
	,sp.productcost AS CurrentCost
	,sp.packagesize AS CurrentPack
	,sp.suppliersku AS CurrentSKU
	,sp.Msrp AS CurrentMsrp
	,CAST(
		CASE
			WHEN ISNULL(sp.PackageSize,0) = 0 THEN 0
			ELSE sp.ProductCost / sp.PackageSize
		END AS NUMERIC(9,4)) AS CurrentUnitCost
FROM 
	costbatchdetail cbd WITH (NOLOCK)
INNER JOIN costbatchheader cbh WITH (NOLOCK) ON
	cbh.batchid = cbd.batchid
INNER JOIN " + myView + @" iv WITH (NOLOCK) ON 
	iv.upc = cbd.upc 
INNER JOIN supplierproduct sp ON
	sp.supplierid = cbh.supplierid
	AND sp.upc = cbd.upc
WHERE 
	cbd.batchid = @batchId";
                return SqlHelper.ExecuteDataTable(myConnection, CommandType.Text, myQry, myParms);
            }
        }

        /// <summary>
        /// Saves the header graph through PersistanceManager and reports its bool result; unlike
        /// DeleteByBatchId, this method does not catch exceptions.
        /// </summary>
        public ServiceResult SaveBatch(CostBatchHeaderEntity entity)
        {
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                var myResult = new ServiceResult();

                // Save - recursive, handle transactions
                var persistence = new PersistanceManager(adapter);
                myResult.Successful = persistence.SaveEntity(entity, false, true);

                return myResult;
            }
        }

        /// <summary>
        /// Commits a caller-assembled unit of work on a fresh adapter. Successful is set only after
        /// Commit returns, so a failing commit throws rather than returning false.
        /// </summary>
        public ServiceResult SaveBatch(UnitOfWork2 uow)
        {
            var myResult = new ServiceResult();
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                uow.Commit(adapter);
                myResult.Successful = true;
                return myResult;
            }
        }

        /// <summary>
        /// A detail is keyed by UPC and batch id together, and the constructor takes the UPC first.
        /// A missing row still returns an entity with no data loaded.
        /// </summary>
        public CostBatchDetailEntity GetDetailByBatchIdUpc(int batchId, string upc)
        {
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                var myEntity = new CostBatchDetailEntity(upc, batchId);
                adapter.FetchEntity(myEntity);
                return myEntity;
            }
        }

        /// <summary>
        /// Lists every other batch from the same supplier that contains this UPC, newest start date
        /// first, so the batch passed as ignoreBatchId can be compared with earlier or later cost
        /// changes.
        /// </summary>
        public DataTable FindOtherCostChangesByUpcSupplierId(string upc, int ignoreBatchId, string supplierId)
        {
            using (var myConnection = Utils.NewConnection(ConnectionType))
            {
                string myQry = @"
SELECT
	cbh.*
	,cbd.*
FROM
	CostBatchHeader cbh
INNER JOIN CostBatchDetail cbd ON
	cbd.BatchId = cbh.BatchId
WHERE
	cbd.UPC= @upc
	AND cbh.BatchId <> @ignoreBatchId
	AND cbh.SupplierId = @supplierId
ORDER BY
	cbh.StartDate DESC";

                var myParms = new SqlParameter[]
                {
                    new SqlParameter("@upc", upc),
                    new SqlParameter("@ignoreBatchId", ignoreBatchId),
                    new SqlParameter("@supplierId", supplierId),
                };
                return SqlHelper.ExecuteDataTable(myConnection, CommandType.Text, myQry, myParms);
            }
        }
    }
}
