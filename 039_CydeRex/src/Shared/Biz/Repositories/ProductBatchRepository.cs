/*
 * Reads, clones, splits, validates and deletes product batches. A batch is a header row plus
 * store, detail and cost adjustment rows that share its BatchId. Data moves three ways: entity
 * fetches with prefetch paths through an adapter, DataTables from stored procedures or inline SQL
 * through SqlHelper, and Dapper queries on a plain connection. Every public method opens its own
 * adapter or connection from ConnectionType and disposes of it before returning, so nothing stays
 * open between calls. For chain stores, CloneBatch runs the clone procedure and then reloads the
 * new header through GetByBatchId and saves it again.
 */
using WELVANIX.Data;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using CydeRex.Shared.Dal;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Dapper;
using System.Linq;
using Dapper.Contrib;
using Dapper.Contrib.Extensions;
using CydeRex.Biz.Poco;
using WELVANIX.Framework;
using Poco = CydeRex.Biz.Poco;

namespace CydeRex.Shared.Biz.Repositories
{
	public class ProductBatchRepository : ISharedProductBatchRepository
	{
		/// <summary>
		/// <para>Available connection types:</para>
		/// <para>- ConnectionTypeEnum.SGPriceSchedule</para>
		/// <para>- ConnectionTypeEnum.PromoApprove</para>
		/// <para>- ConnectionTypeEnum.JetPlus</para>
		/// <para>- ConnectionTypeEnum.Data_Warehouse</para>
		/// </summary>
		public ConnectionType ConnectionType { get; set; }
		public ProductBatchRepository(ConnectionType connectionType)
		{
			this.ConnectionType = connectionType;
		}

		/// <summary>
		/// Works on an adapter the caller owns. It always fetches the header; details, stores and
		/// batch type are prefetched only when includeDetail is true.
		/// </summary>
		private ProductBatchHeaderEntity GetByBatchId(int batchId, bool includeDetail, DataAccessAdapter adapter)
		{
			var result = new ProductBatchHeaderEntity(batchId);
			SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 path = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.ProductBatchHeaderEntity);
			if (includeDetail)
			{
				path.Add(ProductBatchHeaderEntity.PrefetchPathProductBatchDetail);
				path.Add(ProductBatchHeaderEntity.PrefetchPathProductBatchStore);
                path.Add(ProductBatchHeaderEntity.PrefetchPathProductBatchType);
			}

			adapter.FetchEntity(result, path);
			// Gives the store collection a removal tracker, so store entities later removed from
			// it are collected for deletion when the batch is saved. The tracker is set even when
			// stores were not prefetched and the collection is empty.
			result.ProductBatchStore.RemovedEntitiesTracker = new EntityCollection<ProductBatchStoreEntity>();
			return result;
		}


		/// <summary>
		/// Runs the private overload inside a fresh adapter that is disposed of before returning,
		/// so the entity outlives the adapter.
		/// </summary>
		public ProductBatchHeaderEntity GetByBatchId(int batchId, bool includeDetail)
		{
			using (DataAccessAdapter adapter = Utils.NewAdapter(ConnectionType))
			{
				return GetByBatchId(batchId, includeDetail, adapter);
			}
		}

		/// <summary>
		/// Matches Description exactly. With no match it returns a new, empty header entity rather
		/// than null. With several matches it returns whichever row the fetch put first, because no
		/// sort is applied.
		/// </summary>
		public ProductBatchHeaderEntity GetByDescription(string description)
		{
			using (DataAccessAdapter adapter = Utils.NewAdapter(ConnectionType))
			{
				var result = new EntityCollection<ProductBatchHeaderEntity>();
				var filter = new RelationPredicateBucket();
				filter.PredicateExpression.Add(ProductBatchHeaderFields.Description == description);
				adapter.FetchEntityCollection(result, filter);
				if (result.Count == 0) return new ProductBatchHeaderEntity();
				return result[0];
			}
		}

		public DataTable GetUnappliedByDateRange(DateTime startDate, DateTime endDate)
		{
			SqlParameter[] param = new SqlParameter[2];
			param[0] = new SqlParameter("@startDate", startDate);
			param[1] = new SqlParameter("@endDate", endDate);
			using (SqlConnection connection = Utils.NewConnection(ConnectionType))
			{
				return SqlHelper.ExecuteDataTable(connection, CommandType.StoredProcedure, "PriceBatch_SelectUnapplied", param);
			}
		}

		/// <summary>
		/// The entity is keyed by UPC and batch ID together; its header is prefetched only when
		/// includeHeader is true.
		/// </summary>
		public ProductBatchDetailEntity GetDetailByBatchIdUpc(int batchId, string upc, bool includeHeader)
		{
			using (DataAccessAdapter adapter = Utils.NewAdapter(ConnectionType))
			{
				var result = new ProductBatchDetailEntity(upc, batchId);
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 path = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.ProductBatchDetailEntity);
				if (includeHeader)
					path.Add(ProductBatchDetailEntity.PrefetchPathProductBatchHeader);
				adapter.FetchEntity(result, path);
				return result;
			}
		}

		public DataTable GetDetailByBatchIdStoreId(int batchId, short storeId)
		{
			SqlParameter[] param = new SqlParameter[2];
			param[0] = new SqlParameter("@batchId", batchId);
			param[1] = new SqlParameter("@storeId", storeId);
			using (SqlConnection connection = Utils.NewConnection(ConnectionType))
			{
				return SqlHelper.ExecuteDataTable(connection, CommandType.StoredProcedure, "ProductBatchDetail_SelectByBatchId", param);
			}
		}

		public DataTable GetDetailByCouponUpc(string couponUpc)
		{
			SqlParameter[] param = new SqlParameter[1];
			param[0] = new SqlParameter("@couponUpc", couponUpc);
			using (SqlConnection connection = Utils.NewConnection(ConnectionType))
			{
				return SqlHelper.ExecuteDataTable(connection, CommandType.StoredProcedure, "ProductBatchDetail_SelectByCouponUpc", param);
			}
		}

		/// <summary>
		/// storeId limits only the coupon price join, not which rows come back: there is one row
		/// for each batch whose details hold the UPC.
		/// </summary>
		public DataTable GetDetailByUpcStoreId(string upc, short storeNumber)
		{
			SqlParameter[] prameter = new SqlParameter[2];
			prameter[0] = new SqlParameter("@upc", upc);
			prameter[1] = new SqlParameter("@storeId", storeNumber);
			using (SqlConnection connection = Utils.NewConnection(ConnectionType))
			{
				// Active compares whole days with today. A batch with an end date is active from
				// its start day through its end day, both inclusive. A batch without one is active
				// only for its start day plus the six days after it. Example: started 3 days ago
				// with no end gives 1, started 8 days ago gives 0, starting tomorrow gives 0. Coup
				// keeps the last five characters of CouponUpc. The left join leaves CoupPrice and
				// CoupDq null when the store has no 'N' price row for the coupon.
				const string SQL_ACTIVE_BATCH_DETAIL = @"SELECT
	CONVERT(BIT, 
		CASE
			WHEN DATEDIFF(dd, pbh.StartDate, GETDATE()) >= 0 AND pbh.EndDate IS NOT NULL AND DATEDIFF(dd, pbh.EndDate, GETDATE()) <= 0 THEN 1
			WHEN DATEDIFF(dd, pbh.StartDate, GETDATE()) >= 0 AND pbh.EndDate IS NOT NULL AND DATEDIFF(dd, pbh.EndDate, GETDATE()) >= 0 THEN 0
			WHEN DATEDIFF(dd, pbh.StartDate, GETDATE()) BETWEEN 0 AND 6 AND pbh.EndDate IS NULL THEN 1
			ELSE 0
		END
	) AS Active
	,pbh.BatchId
	,pbh.StartDate
	,pbh.EndDate
	,pbh.Description As BatchDescr
	,pbd.BatchSpecialPrice AS BatchPrice
	,pbd.BatchDealQty AS BatchDq
	,RIGHT(pbd.CouponUpc, 5) AS Coup
	,coupPpn.Price AS CoupPrice
	,coupPpn.DealQty AS CoupDq
	,pbd.Advertised
	,pbd.BatchDealPrice
	,pbd.BatchPriceMethod
	,pbd.HasStarted
	,pbd.HasEnded
FROM 
	productbatchdetail pbd 
INNER JOIN productbatchheader pbh ON
	pbh.batchid = pbd.batchid
LEFT OUTER JOIN productprice coupPpn ON
	coupPpn.StoreId = @storeId
	AND coupPpn.upc = pbd.CouponUpc
	AND coupPpn.PriceType = 'N'
WHERE
	pbd.upc = @upc";
				return SqlHelper.ExecuteDataTable(connection, CommandType.Text, SQL_ACTIVE_BATCH_DETAIL, prameter);
			}
		}

		/// <summary>
		/// Returns the UPC of each detail row in the batch, in the order the server sends them; an
		/// unknown batch gives an empty list.
		/// </summary>
		public List<string> GetUpcCodesByBatchId(int batchId)
		{
			using (var conn = Utils.NewConnection(ConnectionType))
			{
				List<string> response = conn.Query<string>("SELECT UPC FROM ProductBatchDetail WHERE BatchId = @BatchId", new { BatchId = batchId }).ToList();
				return response;
			}
		}
		/// <summary>
		/// Prefetches only the store rows, so an unknown batch yields an empty list; each
		/// ProductBatchStore row adds one ID.
		/// </summary>
		public List<short> GetStoresByBatchId(int batchId)
		{
			ProductBatchHeaderEntity entity = new ProductBatchHeaderEntity(batchId);
			SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 path = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2((int)EntityType.ProductBatchHeaderEntity);
			path.Add(ProductBatchHeaderEntity.PrefetchPathProductBatchStore);
			using (DataAccessAdapter adapter = Utils.NewAdapter(ConnectionType))
			{
				adapter.FetchEntity(entity, path);
				List<short> storeIds = new List<short>();
				foreach (ProductBatchStoreEntity store in entity.ProductBatchStore)
					storeIds.Add(store.StoreId);
				return storeIds;
			}
		}

		public int CloneBatch(int batchId, string newBatchDescription, string userName, string source, CloneBatchBooleanBehavior readOnlyBehavior, int productBatchTypeId)
		{
			int newBatchId = 0;

			SqlParameter[] param = new SqlParameter[4];
			param[0] = new SqlParameter("@batchId", batchId);
			param[1] = new SqlParameter("@newBatchDescription", newBatchDescription);
			param[2] = new SqlParameter("@readOnly", SqlDbType.Bit);
			// Yes sends true and No sends false; any other value leaves @readOnly with no value
			// assigned.
			if (readOnlyBehavior == CloneBatchBooleanBehavior.Yes)
				param[2].Value = true;
			else if (readOnlyBehavior == CloneBatchBooleanBehavior.No)
				param[2].Value = false;
			param[3] = new SqlParameter("@newBatchId", SqlDbType.Int);
			param[3].Direction = ParameterDirection.Output;
			using (SqlConnection connection = Utils.NewConnection(ConnectionType))
			{
				SqlHelper.SetContextInfo(connection, source, String.Format("Clone {0}", batchId));
				SqlHelper.ExecuteNonQuery(connection, CommandType.StoredProcedure, "ProductBatch_Clone", param);
			}
			// Read after the connection is disposed of; the output value stays on the parameter
			// object once the command has run.
			newBatchId = (int)param[3].Value;
			if (Settings.Licensing.StoreType == StoreType.ChainStore)
			{
				using (DataAccessAdapter adapter = Utils.NewAdapter(ConnectionType))
				{
					// This overload fetches through its own adapter; the adapter opened above is
					// used only for the save.
					var newBatch = GetByBatchId(newBatchId, false);
					newBatch.AuditSource = source;
					// The default batch type is applied only when the cloned batch's type is
					// null.
					if (newBatch.TestCurrentFieldValueForNull(ProductBatchHeaderFieldIndex.ProductBatchTypeId))
						newBatch.ProductBatchTypeId = Settings.Store.PriceBatch_ChainStoreDefaultBatchType;

					// Stamps the clone as released at local time; the save writes this together
					// with AuditSource and any default type.
					newBatch.ReleasedTime = DateTime.Now;
					adapter.SaveEntity(newBatch);
				}
			}
			return newBatchId;
		}

		public DataTable SplitBatch(int batchId, int maxItemsPerBatch)
		{
			using (SqlConnection connection = Utils.NewConnection(ConnectionType))
			{
				SqlParameter[] param = new SqlParameter[2];
				param[0] = new SqlParameter("@batchId", batchId);
				param[1] = new SqlParameter("@maxItemsPerBatch", maxItemsPerBatch);
				return SqlHelper.ExecuteDataTable(connection, CommandType.StoredProcedure, "ProductBatch_Split", param);
			}
		}

		public DataTable ValidateBatch(int batchId)
		{
			using (SqlConnection connection = Utils.NewConnection(ConnectionType))
			{
				SqlParameter[] param = new SqlParameter[1];
				param[0] = new SqlParameter("@batchId", batchId);
				return SqlHelper.ExecuteDataTable(connection, CommandType.StoredProcedure, "ProductBatch_Validate", param);
			}
		}

		/// <summary>
		/// A missing batch returns Successful false with a message and deletes nothing. Otherwise
		/// the undelete copy and all deletes share one transaction. An exception before Commit
		/// leaves it uncommitted, and it is rolled back when disposed of.
		/// </summary>
		public ServiceResult DeleteByBatchId(int batchId, string source, string userName) 
		{
			ServiceResult response = new ServiceResult();
			
			using (var conn = Utils.NewConnection(ConnectionType))
			{
				ProductBatchHeaderPoco batch = conn.Query<ProductBatchHeaderPoco>("SELECT * FROM ProductBatchHeader WHERE BatchId = @BatchId", new { BatchId = batchId }).FirstOrDefault();
				if (batch == null)
				{
					response.Successful = false;
					response.Messages.Add(String.Format("BatchId {0:n0} not found.", batchId));
					return response;
				}

				using (SqlTransaction tr = conn.BeginTransaction())
				{
					SqlHelper.SetContextInfo(conn, (byte)2, source, "", tr);
					// Runs first, while the batch rows still exist, with a 300-second timeout; if
					// it throws, none of the deletes below run.
					conn.Execute("PriceBatch_SaveForUndelete", new { BatchId = batchId, UserName = userName, Source = source }, tr, 300, CommandType.StoredProcedure);
					// Rows carrying the batch ID are removed first, and the header row goes last.
					conn.Execute("DELETE FROM ProductBatchStore WHERE BatchId = @BatchId", new { BatchId = batchId }, transaction: tr);
					conn.Execute("DELETE FROM ProductBatchDetail WHERE BatchId = @BatchId", new { BatchId = batchId }, transaction: tr);
					conn.Execute("DELETE FROM ProductCostAdjustment WHERE BatchId = @BatchId", new { BatchId = batchId }, transaction: tr);
					conn.Execute("DELETE FROM ProductBatchHeader WHERE BatchId = @BatchId", new { BatchId = batchId }, transaction: tr);

					tr.Commit();
					response.Successful = true;
				}
			}

			return response;
		}

		/// <summary>
		/// Deletes the detail row and its cost adjustments for one UPC in one transaction. An
		/// exception inside the try rolls both back, and its message is returned with Successful
		/// left unset.
		/// </summary>
		public ServiceResult DeleteDetailByBatchIdUpc(int batchId, string upc, string source)
		{
			ServiceResult result = new ServiceResult();
			using (var conn = Utils.NewConnection(ConnectionType))
			{
				using (var tr = conn.BeginTransaction())
				{
					SqlHelper.SetContextInfo(conn, (byte)2, source, "", tr);
					try
					{
						conn.Execute("DELETE FROM ProductBatchDetail WHERE BatchId = @BatchId AND Upc = @upc", new { BatchId = batchId, upc = upc }, tr);
						conn.Execute("DELETE FROM ProductCostAdjustment WHERE BatchId = @BatchId AND Upc = @upc", new { BatchId = batchId, upc = upc }, tr);

						tr.Commit();
						result.Successful = true;
					}
					catch (Exception ex)
					{
						tr.Rollback();
						result.Messages.Add(ex.Message);
					}
				}
			}

			return result;
		}

        public DataTable CalcPriceByBatchIdUpc(int batchId, string upc, short storeId)
        {
            using (SqlConnection connection = Utils.NewConnection(ConnectionType))
            {
                SqlCommand cmd = new SqlCommand("PriceBatch_CalcPriceByUpc", connection);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@upc", upc);
                cmd.Parameters.AddWithValue("@storeId", storeId);
                cmd.Parameters.AddWithValue("@batchId", batchId);
                cmd.Parameters.Add("@promoted_formatted_price", SqlDbType.VarChar, 50);
                cmd.Parameters["@promoted_formatted_price"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@promoted_save_amount_text", SqlDbType.VarChar, 50);
                cmd.Parameters["@promoted_save_amount_text"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@promoted_comment", SqlDbType.VarChar, 50);
                cmd.Parameters["@promoted_comment"].Direction = ParameterDirection.Output;
                cmd.Parameters.AddWithValue("@skipLabelAndSignFields", true);
                cmd.CommandTimeout = 60;
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                DataTable result = new DataTable();
                cmd.CommandTimeout = 60;
                adapter.Fill(result);
                return result;
            }
        }

        /// <summary>
        /// A DataSet keeps every result set the procedure produces, one table each.
        /// </summary>
        public DataSet FindBatchesToAutoApply()
        {
            using (SqlConnection connection = Utils.NewConnection(ConnectionType))
            {
                return SqlHelper.ExecuteDataset(connection, CommandType.StoredProcedure, "ProductBatch_FindBatchesToAutoApply");
            }
        }

		/// <summary>
		/// True when the UPC is in at least one batch that is released, has
		/// ShowInProcessItemUpdates set (null counts as 0), has an end date and is in effect today.
		/// </summary>
		public bool CheckActiveControlDiscountableBatchExists(string upc)
		{
			var batches = new List<int?>();
			using (var conn = Utils.NewConnection(ConnectionType))
			{
				// Dates are cut to whole days through the 101 text style, so the start and end
				// days count inclusively whatever their times. Example: a batch ending today at
				// 08:00 still matches at 10:00, and one starting later today already matches.
				batches = conn.Query<int?>(@"
SELECT 
	pbh.BatchId
FROM 
	ProductBatchDetail pbd
INNER JOIN ProductBatchHeader pbh ON
	pbh.BatchId = pbd.BatchId
	AND ISNULL(pbh.ShowInProcessItemUpdates,0) = 1
	AND pbh.EndDate IS NOT NULL
    AND pbh.ReleasedTime IS NOT NULL
	--AND IN EFFECT
	AND CAST(CONVERT(varchar, pbh.startdate, 101) AS DATETIME) <= CAST(CONVERT(varchar, GETDATE(), 101) AS DATETIME)
 	AND CAST(CONVERT(varchar, pbh.enddate, 101) AS DATETIME) >= CAST(CONVERT(varchar, GETDATE(), 101) AS DATETIME)
WHERE 
	pbd.UPC = @p1", new { p1 = upc }).ToList();
            }

			return batches.Count > 0;
        }


    }




}
