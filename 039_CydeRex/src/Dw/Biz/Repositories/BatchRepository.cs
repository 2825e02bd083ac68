/*
 * Reads, edits and deletes batches and their item rows. Every call opens its own LLBLGen adapter
 * or SQL connection from the ConnectionType property and disposes it before returning. Entity
 * fetches and deletes go through the adapter, while raw SQL goes through SqlHelper or Dapper on a
 * plain connection. A batch is always addressed by batch id and store id together. The detail
 * query picks between two SQL texts based on ConnectionType, so the columns of the returned
 * DataTable depend on which connection the repository targets.
 */
using Dapper;
using Newtonsoft.Json;
using CydeRex.Dw.Dal.DatabaseSpecific;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.HelperClasses;
using System;
using System.Data;
using System.Data.SqlClient;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using WELVANIX.Data;
using WELVANIX.Framework;

namespace CydeRex.Dw.Biz.Repositories
{
	public class BatchRepository : IBatchRepository
	{
		public ConnectionType ConnectionType { get; set; }

		/// <summary>
		/// Uses Dw when no connection type is given.
		/// </summary>
		public BatchRepository()
		{
			ConnectionType = ConnectionType.Dw;
		}

		/// <summary>
		/// ConnectionType is read again on each call, so changing the property later redirects only
		/// the calls made after the change.
		/// </summary>
		public BatchRepository(ConnectionType connectionType)
		{
			ConnectionType = connectionType;
		}

		/// <summary>
		/// Fetches the batch by its composite key. With includeDetail, the prefetch path also loads
		/// the batch's BatchItem rows into the entity during the same fetch. The entity is returned
		/// whether or not a row matched, so callers must check whether it was actually filled.
		/// </summary>
		public BatchEntity GetBy(int batchId, short storeId, bool includeDetail)
		{
			using (var adapter = Utils.NewAdapter(ConnectionType))
			{
				var entity = new BatchEntity(batchId, storeId);
				var prefetch = new PrefetchPath2((int)EntityType.BatchEntity);
				if (includeDetail)
				{
					if (includeDetail)
						prefetch.Add(BatchEntity.PrefetchPathBatchItem);
				}
				adapter.FetchEntity(entity, prefetch);
				return entity;
			}
		}

		public ServiceResult DeleteBy(int batchId, short storeId)
		{
			var sr = new ServiceResult();
			using (var adapter = Utils.NewAdapter(ConnectionType))
			{
				try
				{
					// Both deletes run inside one ReadCommitted transaction, so the items and the
					// header are removed together or not at all. On any exception the catch rolls
					// back and reports the failure in the ServiceResult instead of throwing it.
					adapter.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "delete-inv-batch");

					// delete batch item
					IRelationPredicateBucket bucket = new RelationPredicateBucket();
					IPredicateExpression expression = new PredicateExpression();
					expression.Add(BatchItemFields.BatchId == batchId);
					expression.Add(BatchItemFields.StoreId == storeId);
					bucket.PredicateExpression.Add(expression);

					// Removes every item row of the batch with a single set-based DELETE. Items go
					// before the header so that no item row is left pointing at a removed batch.
					var i = adapter.DeleteEntitiesDirectly(typeof(BatchItemEntity), bucket);

					// delete batch
					var batch = new BatchEntity(batchId, storeId);
					adapter.DeleteEntity(batch);

					adapter.Commit();
					sr.Successful = true;
				}
				catch (Exception ex)
				{
					sr.Successful = false;
					sr.Messages.Add(ex.Message);
					sr.Exception = ex;
					adapter.Rollback();
				}
				return sr;
			}
		}

		/// <summary>
		/// Returns one row per item of the batch. Each money and quantity value is NULL-coalesced
		/// to 0 and cast to NUMERIC(18,3), and each Ext column is the unit value times Qty; for
		/// example, a unit price of 2.50 with Qty 4 gives RegularUnitPriceExt 10.000.
		/// </summary>
		public DataTable GetDetailBy(int batchid, short storeId)
		{
			using (var conn = Utils.NewConnection(ConnectionType))
			{
				var pars = new[] {
					new SqlParameter("@batchId", batchid),
					new SqlParameter("@storeId", storeId)
				};

				string sql = null;
				// Any connection type other than the enum's default value runs the first query,
				// over product, Brand, Department and the supplier tables. The default value runs
				// the second query, over the *_dim tables. Only the first returns ProductSize and
				// ProductUom, and only the second returns product_key and date_key.
				if (ConnectionType != default(ConnectionType))
				{
					// The primary supplier comes from the MultiStoreSupplier row flagged
					// IsPrimarySupplier = 1 for the item's store. The outer joins keep an item
					// even when its product, supplier or store data is missing, leaving those
					// columns NULL.
					sql = @"SELECT
	bi.BatchId,
	bi.StoreId,
	bi.RowId,
	p.DepartmentId,
	d.DepartmentName,
	bi.Upc,
	br.BrandName,
	p.BrandItemDescription,
	p.ProductSize,
	p.ProductUom,
	CONVERT(NUMERIC(18,3), ISNULL(bi.Qty, 0)) as Qty,
	CONVERT(NUMERIC(18,3), ISNULL(bi.RegularUnitPrice, 0)) AS RegularUnitPrice,
	CONVERT(NUMERIC(18,3), ISNULL(bi.RegularUnitPrice, 0) * Qty) AS RegularUnitPriceExt,
	CONVERT(NUMERIC(18,3), ISNULL(bi.PromotedUnitPrice, 0)) AS PromotedUnitPrice,
	CONVERT(NUMERIC(18,3), ISNULL(bi.PromotedUnitPrice, 0) * Qty) AS PromotedUnitPriceExt,
	CONVERT(NUMERIC(18,3), ISNULL(bi.RegularUnitCost, 0)) AS RegularUnitCost,
	CONVERT(NUMERIC(18,3), ISNULL(bi.RegularUnitCost, 0) * Qty) AS RegularUnitCostExt,
	CONVERT(NUMERIC(18,3), ISNULL(bi.PromotedUnitCost, 0)) AS PromotedUnitCost,
	CONVERT(NUMERIC(18,3), ISNULL(bi.PromotedUnitCost, 0) * Qty) AS PromotedUnitCostExt,
	bi.ReasonCode,
	bi.Comments,
	CONVERT(NUMERIC(18,3), ISNULL(bi.Deposit, 0)) AS Deposit,
	CONVERT(NUMERIC(18,3), ISNULL(bi.Deposit, 0) * Qty) AS DepositExt,
	
	sp.SupplierId AS PrimSupplierId,
	s.SupplierName AS PrimSupplierName,
	sp.SupplierSku AS PrimSupplierSku,
	sp.SMI AS PrimSupplierSMI,

	ps.PosValid
FROM
	BatchItem bi
INNER JOIN Batch b ON
	b.batchid = bi.batchid
	AND b.storeid = bi.storeid
LEFT OUTER JOIN product p ON
	p.upc = bi.upc
LEFT OUTER JOIN Brand br ON
	br.BrandId = p.BrandId
LEFT OUTER JOIN Department d ON
	d.DepartmentId = p.DepartmentId
LEFT OUTER JOIN MultiStoreSupplier mss ON
	mss.UPC = p.Upc
	AND mss.StoreId = bi.StoreId
	AND mss.IsPrimarySupplier = 1
LEFT OUTER JOIN SupplierProduct sp ON
	sp.SupplierId = mss.SupplierId
	AND sp.Upc = mss.UPC
LEFT OUTER JOIN Supplier s ON
	s.SupplierId = sp.SupplierId
LEFT OUTER JOIN ProductStore ps on
	ps.Upc = p.Upc
	and ps.StoreId = @storeId
WHERE
	bi.BatchId = @batchId
	AND bi.StoreId = @storeId";
				}
				else
				{
					// The INNER JOIN to date_dim compares calendar_date with the batch's
					// ClosedDateTime rendered as style 101 text (mm/dd/yyyy). An item is returned
					// only when that date has a calendar row, and a NULL ClosedDateTime returns no
					// items. Product, brand and department names are trimmed on both sides.
					sql = @"SELECT
	bi.BatchId,
	bi.StoreId,
	bi.RowId,
	p.subdepartment_key AS DepartmentId,
	RTRIM(LTRIM(p.subdepartment_name)) AS DepartmentName,
	bi.Upc,
	RTRIM(LTRIM(p.brand_name)) AS BrandName,
	RTRIM(LTRIM(p.item_description)) AS BrandItemDescription,
	CONVERT(NUMERIC(18,3), ISNULL(bi.Qty, 0)) as Qty,
	CONVERT(NUMERIC(18,3), ISNULL(bi.RegularUnitPrice, 0)) AS RegularUnitPrice,
	CONVERT(NUMERIC(18,3), ISNULL(bi.RegularUnitPrice, 0) * Qty) AS RegularUnitPriceExt,
	CONVERT(NUMERIC(18,3), ISNULL(bi.PromotedUnitPrice, 0)) AS PromotedUnitPrice,
	CONVERT(NUMERIC(18,3), ISNULL(bi.PromotedUnitPrice, 0) * Qty) AS PromotedUnitPriceExt,
	CONVERT(NUMERIC(18,3), ISNULL(bi.RegularUnitCost, 0)) AS RegularUnitCost,
	CONVERT(NUMERIC(18,3), ISNULL(bi.RegularUnitCost, 0) * Qty) AS RegularUnitCostExt,
	CONVERT(NUMERIC(18,3), ISNULL(bi.PromotedUnitCost, 0)) AS PromotedUnitCost,
	CONVERT(NUMERIC(18,3), ISNULL(bi.PromotedUnitCost, 0) * Qty) AS PromotedUnitCostExt,
	bi.ReasonCode,
	bi.Comments,
	p.product_key,
	da.date_key,
	CONVERT(NUMERIC(18,3), ISNULL(bi.Deposit, 0)) AS Deposit,
	CONVERT(NUMERIC(18,3), ISNULL(bi.Deposit, 0) * Qty) AS DepositExt,
	
	psd.primary_vendor_key AS PrimSupplierId,
	sd.supplier_Name AS PrimSupplierName,
	spd.sku AS PrimSupplierSku,
	spd.slow_moving_indicator AS PrimSupplierSMI,

	psd.pos_valid_flag as PosValid
FROM
	BatchItem bi
INNER JOIN Batch b ON
	b.batchid = bi.batchid
	AND b.storeid = bi.storeid
LEFT OUTER JOIN product_dim p ON
	bi.upc = p.upc
INNER JOIN date_dim da ON
	da.calendar_date = CONVERT(varchar, b.ClosedDateTime, 101)
LEFT OUTER JOIN product_store_dim psd ON
	psd.product_key = p.product_key
	AND psd.store_key = bi.StoreId
LEFT OUTER JOIN supplier_product_dim spd ON
	spd.supplier_key = psd.primary_vendor_key
	AND spd.product_key = psd.product_key
LEFT OUTER JOIN supplier_dim sd ON
	sd.supplier_key = spd.supplier_key
WHERE
	bi.BatchId = @batchId
	AND bi.StoreId = @storeId";
				}

				// The DataTable is filled before the connection is disposed, so it stays usable
				// after the using block ends.
				var dt = SqlHelper.ExecuteDataTable(conn, System.Data.CommandType.Text, sql, pars);
				return dt;
			}
		}

		public void DeleteDetailByBatchIdStoreIdUpc(int batchId, short storeId, string upc)
		{
			using (var conn = Utils.NewConnection(ConnectionType))
			{
				// Deletes every item of the batch with that UPC. A call that matches no row does
				// nothing and returns no count.
				conn.Execute(@"DELETE FROM BatchItem WHERE BatchId = @BatchId AND StoreId = @StoreId AND Upc = @Upc", new
				{
					BatchId = batchId,
					StoreId = storeId,
					Upc = upc
				});
			}
		}

		public void BatchDetailInsertUpdate(int batchId, string upc, short storeId, int deptartmentId, decimal qty,
			decimal regUnitPrice, decimal regUnitCost)
		{
			using (var conn = Utils.NewConnection(ConnectionType))
			{
				// The row id comes from the server in a separate round trip before the procedure
				// runs, and the cast requires the scalar to be a uniqueidentifier.
				var rowId = (Guid)SqlHelper.ExecuteScalar(conn, CommandType.Text, "SELECT NEWID()");

				var pars = new[] {
					new SqlParameter("@batchId", batchId),
					new SqlParameter("@storeId", storeId),
					new SqlParameter("@rowId", rowId),
					new SqlParameter("@upc", upc),
					new SqlParameter("@departmentId", deptartmentId),
					new SqlParameter("@qty", qty),
					new SqlParameter("@regularUnitPrice", regUnitPrice),
					new SqlParameter("@cost", regUnitCost),
					new SqlParameter("@reasonCode", DBNull.Value),
					new SqlParameter("@comments", "")
				};

				SqlHelper.ExecuteNonQuery(conn, CommandType.StoredProcedure, "BatchItem_InsertUpdate", pars);
			}
		}
	}
}
