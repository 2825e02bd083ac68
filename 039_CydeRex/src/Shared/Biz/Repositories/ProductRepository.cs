/*
 * Reads and writes product data and the records around it: brands, units of measure, statuses,
 * types, store rows, prices, signs, supplier links, cost adjustments, allowances and coupons.
 * Lookups that return entities go through an LLBLGen DataAccessAdapter, while reports and lists
 * run SQL text, stored procedures or Dapper queries over a raw SqlConnection and return DataTable
 * or DataSet results. The only state is ConnectionType. Every method opens its own adapter or
 * connection from it and disposes that before returning, so calls need no set order and share
 * nothing between them. The supplier-link methods also build SupplierProductService and
 * StoreService objects on the same ConnectionType and combine their results with direct updates
 * and deletes on MultiStoreSupplier rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using WELVANIX.Common;
using WELVANIX.Data;
using CydeRex.Shared.Dal;
using WELVANIX.Framework;
using Dapper;

using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Store.Biz;

namespace CydeRex.Shared.Biz.Repositories
{
  /// <summary>
  /// Product class handles everything related to product
  /// </summary>
  public class ProductRepository : ISharedProductRepository
  {
    /// <summary>
    /// Read on every call by Utils.NewAdapter or Utils.NewConnection, and handed to the helper
    /// services created in the supplier-link methods. Because it is settable, changing it redirects
    /// every later call to that connection type.
    /// </summary>
    public ConnectionType ConnectionType { get; set; }

    public ProductRepository(ConnectionType connectionType)
    {
      ConnectionType = connectionType;
    }

    // CategoryClassEntity
    public CategoryClassEntity GetCateoryClass(int sectionId, byte categoryClassType)
    {
      // The entity is built from its key (sectionId, categoryClassType) so FetchEntity can load it
      // by primary key. When no row matches, the same unfilled entity is returned rather than
      // null, and callers have to check whether it was loaded.
      var ce = new CategoryClassEntity(sectionId, categoryClassType);
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        da.FetchEntity(ce);
        return ce;
      }
    }

    /// <summary>
    /// There is no StoreId filter here, while other queries in this class filter item_view by
    /// StoreId. The table can therefore hold one row per store for the UPC, or no rows at all.
    /// </summary>
    public DataTable GetItemViewByUpc(string upc)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@upc", upc) };
        DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.Text,
          "SELECT * FROM item_view WHERE upc = @upc", param);
        return dt;
      }
    }

    /// <summary>
    /// This is the hq_item_view twin of GetItemViewByUpc. GetProductsBySupplierId and
    /// GetProductByBrandName choose between these two views from Settings.Licensing.StoreType, but
    /// this method always reads the HQ view.
    /// </summary>
    public DataTable GetHqItemViewByUpc(string upc)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@upc", upc) };
        DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.Text,
          "SELECT * FROM hq_item_view WHERE upc = @upc", param);
        return dt;
      }
    }

    // ProductEntity
    public ProductEntity GetProductByUpc(string upc)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        var pe = new ProductEntity(upc);
        // Adapter-fetched entities do not load related data when a property is read later. Only
        // Brand is prefetched, so other navigation collections on the returned product stay empty.
        // Callers in this class test pe.IsNew to see whether the UPC exists.
        IPrefetchPath2 pp = new PrefetchPath2((int)EntityType.ProductEntity);
        pp.Add(ProductEntity.PrefetchPathBrand);

        da.FetchEntity(pe, pp);
        return pe;
      }
    }

    /// <summary>
    /// Loads the product together with nine related sets in one fetch. IsValidCouponItem depends on
    /// the ProductStore, Register4680 and ProductPrice sets being filled here, because it counts
    /// them against the number of stores.
    /// </summary>
    public ProductEntity GetProductByUpcWithAllDetails(string upc)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        var pe = new ProductEntity(upc);
        IPrefetchPath2 pp = new PrefetchPath2((int)EntityType.ProductEntity);
        pp.Add(ProductEntity.PrefetchPathBrand);
        pp.Add(ProductEntity.PrefetchPathProductStore);
        pp.Add(ProductEntity.PrefetchPathRegister4680);
        pp.Add(ProductEntity.PrefetchPathProductPrice);
        pp.Add(ProductEntity.PrefetchPathProductSign);
        pp.Add(ProductEntity.PrefetchPathSupplierProduct);
        pp.Add(ProductEntity.PrefetchPathDepartment);
        pp.Add(ProductEntity.PrefetchPathProductType_);
        pp.Add(ProductEntity.PrefetchPathProductStatus_);

        da.FetchEntity(pe, pp);
        // When no sign row exists, a new ProductSignEntity keyed by the same UPC is attached.
        // Callers can then read or edit the sign without a null check, and saving it later would
        // insert the row.
        if (pe.ProductSign == null) { pe.ProductSign = new ProductSignEntity(pe.Upc); }
        return pe;
      }
    }

    public ProductEntity GetProductByUpcSupplierId(string upc, string supplierId)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        var pe = new ProductEntity(upc);

        IPrefetchPath2 pp = new PrefetchPath2((int)EntityType.ProductEntity);
        IPredicateExpression pred = new PredicateExpression();
        pred.Add(SupplierProductFields.SupplierId == supplierId);
        // The SupplierProduct prefetch is filtered to the requested supplier and capped at one
        // row. pe.SupplierProduct therefore holds either that supplier's row or nothing, never the
        // product's other suppliers.
        pp.Add(ProductEntity.PrefetchPathSupplierProduct, 1, pred);
        pp.Add(ProductEntity.PrefetchPathBrand);

        da.FetchEntity(pe, pp);
        return pe;
      }
    }

    public ProductSignEntity GetProductSignEntity(string upc)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        ProductSignEntity entity = new ProductSignEntity(upc);
        da.FetchEntity(entity);
        return entity;
      }
    }

    public ProductStoreEntity GetProductStoreEntity(string upc, short storeNumber)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        // The constructor takes storeNumber before upc, the reverse of this method's parameter
        // order. It follows the entity's key order, so the arguments must not be swapped when this
        // is edited.
        ProductStoreEntity entity = new ProductStoreEntity(storeNumber, upc);
        da.FetchEntity(entity);
        return entity;
      }
    }

    public Register4680Entity GetRegister4680Entity(string upc, short storeNumber)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        var entity = new Register4680Entity(upc, storeNumber);
        da.FetchEntity(entity);
        return entity;
      }
    }

    public ProductPriceEntity GetProductPriceEntity(string upc, string priceType, short storeNumber)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        // The key order here is priceType, storeNumber, upc. A store with no row of that price
        // type comes back as an unfilled entity.
        ProductPriceEntity entity = new ProductPriceEntity(priceType, storeNumber, upc);
        da.FetchEntity(entity);
        return entity;
      }
    }

    public MultiStoreSupplierEntity GetMultiStoreSupplierEntity(string upc, string supplierId, short storeId)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        // The key order here is supplierId, upc, storeId, which differs from this method's
        // parameter order.
        var entity = new MultiStoreSupplierEntity(supplierId, upc, storeId);
        da.FetchEntity(entity);
        return entity;
      }
    }

    public EntityCollection<ProductStoreEntity> GetProductStoreEntitiesByCouponUpc(string couponUpc)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        var entityColl = new EntityCollection<ProductStoreEntity>();

        // A filter-only bucket with no relations. It returns every ProductStore row in any store
        // whose CouponUpc equals the argument, or an empty collection when there are none.
        RelationPredicateBucket bucket = new RelationPredicateBucket();
        bucket.PredicateExpression.Add(
          new PredicateExpression(ProductStoreFields.CouponUpc == couponUpc));

        da.FetchEntityCollection(entityColl, bucket);
        return entityColl;
      }
    }

    public DataTable GetItemPricePivotData(int tagId)
    {
      using (var conn = Utils.NewConnection(this.ConnectionType))
      {
        var p = new SqlParameter[] { new SqlParameter("@tagId", tagId) };
        // The columns of the result are whatever s3_procSelectPricingByTempTag returns; the method
        // only passes @tagId through.
        var dt = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure, "s3_procSelectPricingByTempTag", p);
        return dt;
      }
    }

    public DataTable GetProductsByProductGroup(int tagId)
    {
      using (var conn = Utils.NewConnection(this.ConnectionType))
      {
        var p = new SqlParameter[] { new SqlParameter("@tagId", tagId) };
        var dt = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure, "s3_ProductGroupSelectItemsByTagId", p);
        return dt;
      }
    }

    public DataSet GetProductsByProductGroupForInventoryScanSheetReport(string tagGroup, short storeId)
    {
      using (var conn = Utils.NewConnection(this.ConnectionType))
      {
        var p = new SqlParameter[] { new SqlParameter("@tagGroup", tagGroup),
                                     new SqlParameter("@storeId", storeId) };
        // Uses ExecuteDataset rather than ExecuteDataTable, so all result sets the procedure
        // yields come back together in one DataSet.
        var ds = SqlHelper.ExecuteDataset(conn, CommandType.StoredProcedure, "Product_SelectByGroupForScanSheetReport", p);
        return ds;
      }
    }

    public DataTable GetProductsBySplitCharge(int splitChargeId)
    {
      using (var conn = Utils.NewConnection(this.ConnectionType))
      {
        // Joins each item_view row to supplierproduct rows whose markupid equals the split-charge
        // id, and adds the supplier id and name from supplier. A UPC tied to two suppliers with
        // that markup gives two rows, times its item_view rows. @p1 is used twice in the text but
        // is bound once.
        string sql = @"
    select 
	    s.SupplierId
	    ,s.SupplierName
	    ,iv.* 
    from 
	    item_view iv
    INNER JOIN supplierproduct sp ON
	    sp.upc = iv.upc
	    AND sp.markupid = @p1
    INNER JOIN supplier s ON
	    s.supplierid = sp.supplierid
    WHERE iv.upc IN (
	    SELECT DISTINCT sp.upc FROM supplierproduct WHERE markupid = @p1
       )";

        var p = new SqlParameter[] { new SqlParameter("@p1", splitChargeId) };
        var dt = SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql, p);
        return dt;
      }
    }

    public DataTable GetProductsBySupplierIdAndStoreId(string supplierId, short storeId)
    {
      var p = new SqlParameter[] { new SqlParameter("@supplierId", supplierId),
                                   new SqlParameter("@storeId", storeId) };
      // UnitCost is ProductCost divided by PackageSize, with a zero guard: cost 12.00 over package
      // 24 gives 0.50, and package 0 gives 0 instead of a divide-by-zero error. The price join
      // keeps only the store's 'N' price type. Left joins keep products that have no price, no
      // markup or no container row, and those columns are NULL. CaseDepositAmt is the cost of the
      // container UPC from the same supplier.
      string sql = @"SELECT
	iv.UPC
	,iv.BrandName
	,iv.BrandItemDescription
	,iv.ProductSize
	,iv.ProductUOM
	,iv.DepartmentId
	,iv.DepartmentName
	,iv.ProductTypeDescription
	,iv.ProductStatusDescription
	,sp.SupplierSku	
	,sp.PackageSize
	,sp.ProductCost
	,CASE
		WHEN sp.PackageSize = 0 THEN 0
		ELSE sp.ProductCost / sp.PackageSize
	END AS UnitCost
	,iv.PosValid
	,ppn.DealQty
	,ppn.Price
	,m.MarkupAmount
	,m.MarkupDescription
	,iv.WIC
	,iv.WicCvv
	,sp.IsAuthorizedForOrdering
	,sp.IsAuthorizedForReceiving
	,sp.ContainerUpc
	,spc.ProductCost as CaseDepositAmt
FROM
	item_view iv
INNER JOIN supplierproduct sp ON
	sp.upc = iv.upc
LEFT OUTER JOIN ProductPrice ppn ON
	ppn.upc = iv.upc
	AND ppn.StoreId = @storeId
	AND ppn.PriceType = 'N'
LEFT OUTER JOIN productmarkup m ON
	m.MarkUpId = sp.MarkUpId
LEFT OUTER JOIN SupplierProduct spc on
	spc.SupplierId = sp.SupplierId
	and spc.Upc = sp.ContainerUpc
WHERE
	[sp].supplierid = @supplierId
	AND [iv].StoreId = @storeId
";
      using (var conn = Utils.NewConnection(this.ConnectionType))
      {
        return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql, p);
      }
    }

    /// <summary>
    /// Lists the supplier's products that are authorized for receiving, with a per-item deposit
    /// amount, ordered by UPC.
    /// </summary>
    public DataTable GetReceivableProductsBySupplierId(string supplierId)
    {
      var p = new SqlParameter[] { new SqlParameter("@supplierId", supplierId) };
      using (var conn = Utils.NewConnection(this.ConnectionType))
      {
        // In the first half, items whose ContainerUpc is NULL or empty get DepositAmt 0, cast to
        // SMALLMONEY so its type matches the second half. In the second half, the deposit is the
        // container UPC's cost from the same supplier. An item whose container has no
        // SupplierProduct row for that supplier drops out of both halves. RIGHT(...,6) keeps the
        // last six characters of the SKU, so 'AB1234567' becomes '234567'. UNION removes duplicate
        // rows, and ORDER BY applies to the combined result.
        var dt = SqlHelper.ExecuteDataTable(conn, CommandType.Text, @"
SELECT
	sp.upc
	,RIGHT(sp.suppliersku,6) AS suppliersku
	,sp.packagesize
	,sp.productcost
	,iv.brandname
	,iv.branditemdescription
	,iv.productsize
	,iv.productuom
	,iv.departmentid
	,iv.departmentname
	,iv.ReceiveByWeight
	,CAST(0 AS SMALLMONEY) AS DepositAmt
FROM
	supplierproduct sp
INNER JOIN item_view iv ON
	iv.upc = sp.upc
WHERE
	sp.supplierid = @supplierId
	AND ISNULL(sp.ContainerUpc,'') = ''
	AND sp.IsAuthorizedForReceiving = 1
UNION SELECT
	sp.upc
	,RIGHT(sp.suppliersku,6) AS suppliersku
	,sp.packagesize
	,sp.productcost
	,iv.brandname
	,iv.branditemdescription
	,iv.productsize
	,iv.productuom
	,iv.departmentid
	,iv.departmentname
	,iv.ReceiveByWeight
	,sp2.ProductCost AS DepositAmt
FROM
	supplierproduct sp
INNER JOIN item_view iv ON
	iv.upc = sp.upc
INNER JOIN SupplierProduct sp2 ON
	sp2.SupplierId = @supplierId
	AND sp2.Upc = sp.ContainerUpc
WHERE
	sp.supplierid = @supplierId
	AND ISNULL(sp.ContainerUpc,'') <> ''
	AND sp.IsAuthorizedForReceiving = 1
ORDER BY
	sp.Upc
", p);
        return dt;
      }
    }
    public DataTable GetProductsBySupplierId(string supplierId)
    {
      // The view name is picked here and placed into the SQL text below. Only the two fixed view
      // names can reach the format string, while the supplier id stays a bound parameter.
      string qry = "item_view";

      if (Settings.Licensing.StoreType == StoreType.ChainHq)
        qry = "hq_item_view";

      var p = new SqlParameter[] { new SqlParameter("@supplierId", supplierId) };
      using (var conn = Utils.NewConnection(this.ConnectionType))
      {
        // {0} is the chosen view. {1} adds the PosValid column only outside ChainHq, so HQ results
        // lack that column and callers must not expect it there. Unlike the receivable list, this
        // returns every supplier row, authorized or not, and does not filter by store.
        var dt = SqlHelper.ExecuteDataTable(conn, CommandType.Text, string.Format(@"
select
	sp.upc
	,RIGHT(sp.suppliersku,6) AS suppliersku
	,sp.packagesize
	,sp.productcost
	,iv.brandname
	,iv.branditemdescription
	,iv.productsize
	,iv.productuom
	,iv.departmentid
	,iv.departmentname
	,iv.ReceiveByWeight
	,iv.ProductStatus
	,iv.ProductStatusDescription
	,iv.ProductTypeDescription
	{1}
FROM
	supplierproduct sp
INNER JOIN {0} iv ON
	iv.upc = sp.upc
WHERE
	sp.supplierid = @supplierId
ORDER BY
	sp.Upc", qry, (Settings.Licensing.StoreType == StoreType.ChainHq ? "" : "\t,iv.PosValid")), p);
        return dt;
      }
    }

    /// <summary>
    /// Inserts one cost adjustment per UPC, sharing a single adapter. UPCs that already have a row
    /// for this groupCode are skipped and reported in ret.Messages, not updated. ret.Successful is
    /// never set here. Each SaveEntity is its own save, so an exception partway through leaves the
    /// earlier UPCs saved. prog must not be null.
    /// </summary>
    public ServiceResult CreateCostAdjustments(List<string> upcCodes,
                                               DateTime startDate,
                                               DateTime endDate,
                                               decimal amount,
                                               decimal inflationFactor,
                                               int groupCode,
                                               string costAdjType,
                                               int batchId,
                                               IProgressReporter prog)
    {
      var ret = new ServiceResult();
      using (var da = Utils.NewAdapter(this.ConnectionType))
      {
        for (int i = 0; i < upcCodes.Count; i++)
        {
          string upc = upcCodes[i];
          // The progress text is the UPC and a 1-based position: the third of ten UPCs shows as
          // "<upc> 3/10".
          prog.SetMsg2(string.Format("{0} {1}/{2}", upc, i + 1, upcCodes.Count));

          var entity = new ProductCostAdjustmentEntity { Upc = upc, GroupCode = groupCode };
          // The unique-constraint filter is built from the Upc and GroupCode assigned on the line
          // above, which is why they are set before the call. When the row is found, the entity is
          // filled from it and the else branch runs.
          bool found = da.FetchEntityUsingUniqueConstraint(entity,
                                                           entity.ConstructFilterForUCUpcGroupCode());
          if (!found)
          {
            entity.Upc = upc;
            entity.StartDate = startDate;
            entity.EndDate = endDate;
            entity.Amount = amount;
            entity.InflationFactor = inflationFactor;
            entity.GroupCode = groupCode;
            // CreateDateTime uses local server time (DateTime.Now), while StartDate and EndDate
            // are stored exactly as passed in.
            entity.CreateDateTime = DateTime.Now;
            entity.CostAdjustmentType = costAdjType;
            entity.BatchId = batchId;
            da.SaveEntity(entity);
          }
          else
          {
            // {1:n0} prints the group code with group separators and no decimals, so 12345 shows
            // as "12,345" under a culture that uses comma separators.
            ret.Messages.Add(string.Format("Upc {0} is already assigned to group code {1:n0}", upc, groupCode));
          }
        }

      }
      return ret;
    }
    #region Cost Adjustment
    
    /// <summary>
    /// Returns every adjustment row for the UPC as entities, across all group codes and dates.
    /// GetCostAdjustmentsByUpc returns the same rows as a DataTable.
    /// </summary>
    public EntityCollection<ProductCostAdjustmentEntity> GetCostAdjustmentEntitiesByUpc(string upc)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        var entityColl = new EntityCollection<ProductCostAdjustmentEntity>();

        RelationPredicateBucket bucket = new RelationPredicateBucket();
        bucket.PredicateExpression.Add(
          new PredicateExpression(ProductCostAdjustmentFields.Upc == upc));

        da.FetchEntityCollection(entityColl, bucket);
        return entityColl;
      }
    }
    public DataTable GetCostAdjustmentsByUpc(string upc)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        string sql = @"SELECT * FROM ProductCostAdjustment WHERE Upc = @upc";
        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@upc", upc) };
        DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql, param);
        return dt;
      }
    }

    /// <summary>
    /// StartDate is compared with exact equality, time part included. A stored start of 08:00 on a
    /// day will not match a startDate of midnight on that day.
    /// </summary>
    public EntityCollection<ProductCostAdjustmentEntity> GetCostAdjustmentsByUpcStartDate(string upc,
                                                                                          DateTime startDate)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        var entities = new EntityCollection<ProductCostAdjustmentEntity>();

        RelationPredicateBucket bucket = new RelationPredicateBucket();
        bucket.PredicateExpression.Add(
          new PredicateExpression(ProductCostAdjustmentFields.Upc == upc));
        bucket.PredicateExpression.AddWithAnd(
          new PredicateExpression(ProductCostAdjustmentFields.StartDate ==startDate));

        da.FetchEntityCollection(entities, bucket);
        return entities;
      }
    }
    #endregion
    public DataTable GetAllCoupons(short storeId)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        // The inner joins to product and department drop any coupon whose CouponUpc has no product
        // row, or whose product has no matching department.
        string sql = @"SELECT 
	cv.* 
	,d.DepartmentId
	,d.DepartmentName
FROM 
	coupon_view cv
INNER JOIN product p on
	p.upc = cv.CouponUpc
INNER JOIN department d ON
	d.departmentid = p.departmentid
WHERE 
	cv.StoreId = @storeId 
ORDER BY 
	CouponUpc";
        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@storeId", storeId) };
        return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql, param);
      }
    }

    public DataTable GetCouponsByRange(short storeId, string beginUpc, string endUpc)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        // BETWEEN includes both ends and compares UPC strings as text. With equal-length UPCs the
        // range behaves numerically, but '9' sorts after '10', so mixed lengths give unexpected
        // ranges.
        string sql = @"SELECT 
	cv.* 
	,d.DepartmentId
	,d.DepartmentName
FROM 
	coupon_view cv
INNER JOIN product p on
	p.upc = cv.CouponUpc
INNER JOIN department d ON
	d.departmentid = p.departmentid
WHERE 
	cv.StoreId = @storeId 
	AND cv.CouponUpc BETWEEN @beginUpc AND @endUpc 
ORDER BY 
	CouponUpc";
        var param = new[] { new SqlParameter("@storeId", storeId),
                            new SqlParameter("@beginUpc", beginUpc),
                            new SqlParameter("@endUpc", endUpc) };
        return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql, param);
      }
    }

    /// <summary>
    /// The HQ variant applies no StoreId filter, so a coupon appears once per coupon_view row
    /// across stores. It passes a null parameter array because the SQL has no parameters.
    /// </summary>
    public DataTable GetAllCouponsForHq()
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        string sql = @"SELECT 
	cv.* 
	,d.DepartmentId
	,d.DepartmentName
FROM 
	coupon_view cv
INNER JOIN product p on
	p.upc = cv.CouponUpc
INNER JOIN department d ON
	d.departmentid = p.departmentid
ORDER BY 
	cv.CouponUpc";
        return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql, null);
      }
    }

    public DataTable GetCouponsByRangeForHq(string beginUpc, string endUpc)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        string sql = @"SELECT 
	cv.* 
	,d.DepartmentId
	,d.DepartmentName
FROM 
	coupon_view cv
INNER JOIN product p on
	p.upc = cv.CouponUpc
INNER JOIN department d ON
	d.departmentid = p.departmentid
WHERE 
	CouponUpc BETWEEN @beginUpc AND @endUpc 
ORDER BY 
	cv.CouponUpc";
        var param = new[] { new SqlParameter("@beginUpc", beginUpc),
                            new SqlParameter("@endUpc", endUpc) };
        return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql, param);
      }
    }

    /// <summary>
    /// SetContextInfo is called on the same connection before Product_Delete runs. Whatever it
    /// records for source and userName is therefore set on that session when the procedure
    /// executes, and running it after the delete would miss it.
    /// </summary>
    public void DeleteProduct(string upc, string source, string userName)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        SqlHelper.SetContextInfo(conn, source, userName);

        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@upc", upc) };
        SqlHelper.ExecuteNonQuery(conn, CommandType.StoredProcedure, "Product_Delete", param);
      }
    }

    public BrandEntity GetBrand(int brandId)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        var entity = new BrandEntity(brandId);
        da.FetchEntity(entity);
        return entity;
      }
    }
    /// <summary>
    /// Fetches at most one brand with this exact name. If several share the name, no sort is given,
    /// so which one returns is not fixed. When there is no match, a new empty BrandEntity is
    /// returned and callers test IsNew.
    /// </summary>
    public BrandEntity GetBrand(string brandName)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        var bucket = new RelationPredicateBucket();
        var pred = new PredicateExpression();
        pred.Add(BrandFields.BrandName == brandName);
        bucket.PredicateExpression.Add(pred);

        using ( var entities = new EntityCollection<BrandEntity>())
        {
          da.FetchEntityCollection(entities, bucket, 1);
          if (entities.Count > 0) return entities[0];
          return new BrandEntity();
        }
      }
    }

    public int CreateBrand(string brandName)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        // The output parameter is built with a null value, which carries no type. That is why
        // DbType and Direction are set explicitly before the call.
        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@newBrandName", brandName)
                                     , new SqlParameter("@newBrandId", null)
                                    };
        param[1].DbType = DbType.Int32;
        param[1].Direction = ParameterDirection.Output;

        SqlHelper.ExecuteNonQuery(conn, CommandType.StoredProcedure, "Brand_Insert", param);
        // The (int) cast throws an InvalidCastException if Brand_Insert leaves the output as
        // DBNull.
        int brandId = (int)param[1].Value;
        return brandId;
      }
    }

    /// <summary>
    /// Inserts a unit of measure only when the code is missing, with its description set to the
    /// code itself, so "CS" is saved with description "CS". An existing row is left unchanged.
    /// </summary>
    public void CreateUom(string uomCode)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        var entity = new UnitOfMeasureEntity(uomCode);
        if (!da.FetchEntity(entity))
        {
          entity.Uomdescription = uomCode;
          da.SaveEntity(entity);
        }
      }
    }
    public UnitOfMeasureEntity GetUom(string uomCode)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        var entity = new UnitOfMeasureEntity(uomCode);
        da.FetchEntity(entity);
        return entity;
      }
    }

    #region Product Status
    public ProductStatusEntity GetProductStatusEntity(string productStatus)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        var entity = new ProductStatusEntity(productStatus);
        da.FetchEntity(entity);
        return entity;
      }
    }
    /// <summary>
    /// Fetches every status with that description and returns the first. A new empty entity comes
    /// back when none matches.
    /// </summary>
    public ProductStatusEntity GetProductStatusEntityByDescription(string productStatusDescription)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        using( var entity = new EntityCollection<ProductStatusEntity>())
        {
          var entityBucket = new RelationPredicateBucket();
          entityBucket.PredicateExpression.Add( new PredicateExpression(ProductStatusFields.ProductStatusDescription == productStatusDescription));
          da.FetchEntityCollection(entity, entityBucket);

          if (entity.Count > 0) return entity[0];
          return new ProductStatusEntity();
        }
      }
    }
    #endregion

    #region Product Type
    public ProductTypeEntity GetProductTypeEntity(string productType)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        var entity = new ProductTypeEntity(productType);
        da.FetchEntity(entity);
        return entity;
      }
    }
    #endregion
    /// <summary>
    /// Expands both UPCs, then refuses when the target UPC already exists as a product. The
    /// existence check uses GetProductByUpc on its own adapter, separate from the connection that
    /// runs Product_Clone. Exceptions from the procedure propagate, so Successful is set to true
    /// only after it returns.
    /// </summary>
    public ServiceResult CloneItem(string fromUpc, string toUpc, string source)
    {
      var result = new ServiceResult();

      fromUpc = fromUpc.ExpandUpc();
      toUpc = toUpc.ExpandUpc();

      ProductEntity pe = GetProductByUpc(toUpc);
      if (!pe.IsNew)
      {
        result.Successful = false;
        result.Messages.Add(string.Format("{0} already exists.", toUpc.FormatUpc()));
        return result;
      }

      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        // Sets the audit context on this connection before the procedure runs. The user text
        // records "Cloned from" plus the source UPC.
        SqlHelper.SetContextInfo(conn, source, string.Format("Cloned from {0}", fromUpc));
        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@oldUpc", fromUpc.ExpandUpc())
                                     , new SqlParameter("@newUpc", toUpc.ExpandUpc())
                                     , new SqlParameter("@markAsReviewed", Settings.Shared.ItemMaintenance_AutoReviewNewItems)
                                    };
        SqlHelper.ExecuteNonQuery(conn, CommandType.StoredProcedure, "Product_Clone", param);
        result.Successful = true;
        return result;
      }
    }

    #region Link/Unlink/PrimarySupplier
    /// <summary>
    /// Links with no old supplier, so the new link gets the defaults: package 1, zero cost and
    /// MSRP, and both authorizations on.
    /// </summary>
    public void LinkSupplierToItem(string upc, string supplierId, short storeId, string source)
    {
      this.LinkSupplierToItem(upc, supplierId, storeId, null, source);
    }

    /// <summary>
    /// Returns without doing anything if the UPC and supplier pair is already linked. Otherwise it
    /// builds a SupplierProduct row plus MultiStoreSupplier rows and saves them in one unit of work
    /// through SupplierProductService.
    /// </summary>
    public void LinkSupplierToItem(string upc, string newSupplierId, short storeId, string oldSupplierId, string source)
    {
      var ss = new SupplierProductService(this.ConnectionType);
      var spe = ss.GetByUpcSupplierId(upc, newSupplierId);
      if (!spe.IsNew)
      {
        return;
      }
      spe = new SupplierProductEntity(newSupplierId, upc); // set default values
      spe.AuditSource = source;
      bool forOrdering = true;
      bool forReceiving = true;
      spe.PackageSize = 1;
      spe.ProductCost = decimal.Zero;
      spe.Msrp = decimal.Zero;

      if (oldSupplierId != null)
      {
        // copy values from old supplier
        var oldSp = ss.GetByUpcSupplierId(upc, oldSupplierId);
        if (!oldSp.IsNew)
        {
          spe.ProductCost = oldSp.ProductCost;
          // PackageSize is copied only when the old value is positive, so the new link keeps at
          // least 1. Msrp is not copied and stays zero.
          if (oldSp.PackageSize > 0) spe.PackageSize = oldSp.PackageSize;
          spe.ContainerUpc = oldSp.ContainerUpc;
          forOrdering = oldSp.IsAuthorizedForOrdering;
          forReceiving = oldSp.IsAuthorizedForReceiving;
        }
      }
      spe.IsAuthorizedForOrdering = forOrdering;
      spe.IsAuthorizedForReceiving = forReceiving;

      var uow = new UnitOfWork2();
      // Sets the commit order to inserts first, then updates. The entities queued below are all
      // new, so they go into the insert block.
      uow.CommitOrder = new List<UnitOfWorkBlockType>(new UnitOfWorkBlockType[]
                                                        {
                                                          UnitOfWorkBlockType.Inserts,
                                                          UnitOfWorkBlockType.Updates
                                                        });
      uow.AddForSave(spe);

      // link new item to multi stores
      if (Settings.Licensing.StoreType == StoreType.ChainHq)
      {
        var stores = new StoreService(this.ConnectionType);
        var dtStores = stores.GetStores();
        foreach (DataRow row in dtStores.Rows)
        {
          short stor = (short)row["StoreId"];
          var e = new MultiStoreSupplierEntity(newSupplierId, upc, stor) { AuditSource = source,
                                                                           IsPrimarySupplier = (byte)0,
                                                                           IsAuthorizedForOrdering = forOrdering,
                                                                           IsAuthorizedForReceiving = forReceiving };
          uow.AddForSave(e);
        }
      }
      else
      {
        var e = new MultiStoreSupplierEntity(newSupplierId, upc, storeId) { AuditSource = source,
                                                                           IsPrimarySupplier = (byte)0,
                                                                           IsAuthorizedForOrdering = forOrdering,
                                                                           IsAuthorizedForReceiving = forReceiving };
        uow.AddForSave(e);
      }

      ss.SaveUnitOfWork(uow, source);
    }

    /// <summary>
    /// Refuses to unlink while the supplier is primary for the item. Under ChainHq every store is
    /// checked, otherwise only storeId. It also refuses when the pair is not linked. After that, it
    /// deletes all of the pair's MultiStoreSupplier rows in every store, then the SupplierProduct
    /// row.
    /// </summary>
    public ServiceResult UnlinkSupplierFromItem(string upc, string supplierId, short storeId, string source)
    {
      var result = new ServiceResult();

      // check if this supplier is a primary supplier for this item and store
      var ss = new SupplierProductService(this.ConnectionType);

      // for corp
      if ( Settings.Licensing.StoreType == StoreType.ChainHq)
      {
        var sss = new StoreService(this.ConnectionType);
        var estore = sss.GetStoreEntities();

        int cnt = 0;
        foreach (var store in estore)
        {
          var spppStore = ss.GetPrimaryByUpcStoreId(upc, store.StoreId);
          // Each store whose primary supplier matches adds one to cnt. Three stores with two of
          // them primary for this supplier gives "primary supplier for 2 store(s)".
          if (spppStore.SupplierId == supplierId) cnt++;
        }
        if (cnt > 0)
        {
          result.Successful = false;
          result.Messages.Add(string.Format("Cannot unlink supplier {0} from item {1} because it is the primary supplier for {2} store(s)",
            supplierId, upc, cnt));
          return result;
        }
      }
      else
      {
        var sppp = ss.GetPrimaryByUpcStoreId(upc, storeId);
        if (sppp.SupplierId == supplierId)
        {
          result.Successful = false;
          result.Messages.Add(string.Format("Cannot unlink supplier {0} from item {1} because it is the primary supplier for store {2}",
            supplierId, upc, storeId));
          return result;
        }
      }

      var e = ss.GetByUpcSupplierId(upc, supplierId);
      if (e.IsNew)
      {
        result.Successful = false;
        result.Messages.Add(string.Format("Supplier {0} is not assigned to item {1}.", supplierId, upc));
        return result;
      }

      using (var da = Utils.NewAdapter(this.ConnectionType))
      {
        var pm = new PersistanceManager(da);
        var mBucket = new RelationPredicateBucket();
        var mPred = new PredicateExpression();
        mPred.Add(MultiStoreSupplierFields.Upc == upc);
        mPred.Add(MultiStoreSupplierFields.SupplierId == supplierId);
        mBucket.PredicateExpression.Add(mPred);
        // Deletes directly with one statement and no entity fetch, so no AuditSource is attached
        // to these rows. They are removed before the SupplierProduct row that e points to.
        da.DeleteEntitiesDirectly(typeof(MultiStoreSupplierEntity), mBucket);

        e.AuditSource = source;
        pm.DeleteEntity(e);
        result.Successful = true;
        return result;
      }
    }

    /// <summary>
    /// Requires an existing SupplierProduct link. It clears the primary flag of every other
    /// supplier for this UPC in this store, then marks the given supplier as primary, so other
    /// stores keep their own primary.
    /// </summary>
    public ServiceResult SetPrimarySupplier(string upc, string supplierId, short storeId, string source)
    {
      var result = new ServiceResult();

      // get data for supplier
      var ss = new SupplierProductService(this.ConnectionType);
      var spe = ss.GetByUpcSupplierId(upc, supplierId);
      if (spe.IsNew)
      {
        result.Successful = false;
        result.Messages.Add(string.Format("Supplier {0} not assigned to item {1}", supplierId, upc));
        return result;
      }

      using (var da = Utils.NewAdapter(this.ConnectionType))
      {
        var mBucket = new RelationPredicateBucket();
        var mPred = new PredicateExpression();
        mPred.Add(MultiStoreSupplierFields.Upc == upc);
        mPred.Add(MultiStoreSupplierFields.SupplierId != supplierId);
        mPred.Add(MultiStoreSupplierFields.StoreId == storeId);

        mBucket.PredicateExpression.Add(mPred);
        var mReset = new MultiStoreSupplierEntity { IsPrimarySupplier = (byte)0, AuditSource = source };
        var pmReset = new PersistanceManager(da);
        pmReset.SetContextInfoFromEntity(mReset);
        // One UPDATE writes the fields assigned on mReset to every matching row.
        // SetContextInfoFromEntity is called just before it so the context taken from mReset is in
        // place for that write.
        da.UpdateEntitiesDirectly(mReset, mBucket);

        var msEntity = new MultiStoreSupplierEntity(supplierId, upc, storeId);
        // A new MultiStoreSupplier row copies its authorization flags from the SupplierProduct
        // link. An existing row keeps its own flags and only has its primary flag and AuditSource
        // changed.
        if (!da.FetchEntity(msEntity))
        {
          msEntity.IsAuthorizedForOrdering = spe.IsAuthorizedForOrdering;
          msEntity.IsAuthorizedForReceiving = spe.IsAuthorizedForReceiving;
        }
        msEntity.IsPrimarySupplier = (byte)1;
        msEntity.AuditSource = source;
        pmReset.SetContextInfoFromEntity(msEntity);
        pmReset.SaveEntity(msEntity);

        result.Successful = true;
        return result;
      }
    }
    #endregion

    #region LocationItemEntity (Adjustment Location)
    public LocationItemEntity GetLocation(string upc)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        // Looks the item up by its unique UPC constraint rather than by primary key. If no row
        // matches, the entity stays new with only Upc set.
        var entity = new LocationItemEntity { Upc = upc };

        IPrefetchPath2 pp = new PrefetchPath2((int)EntityType.LocationItemEntity);
        var pref = pp.Add(LocationItemEntity.PrefetchPathLocation);
        // A two-level prefetch: the item's Location, and under it that Location's LocationGroup,
        // are both loaded in the same fetch.
        pref.SubPath.Add(LocationEntity.PrefetchPathLocationGroup);

        IPredicateExpression pred = entity.ConstructFilterForUCUpc();
        da.FetchEntityUsingUniqueConstraint(entity, pred, pp);
        return entity;
      }
    }
    #endregion

    public DataTable GetProductTypes()
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        return SqlHelper.ExecuteDataTable(conn, CommandType.Text, "SELECT * FROM ProductType");
      }
    }
    public List<string> GetNewItemsByDateRange(DateTime startDate, DateTime endDate, bool includeReviewedItems)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@startDate", startDate),
          new SqlParameter("@endDate", endDate),
          new SqlParameter("@includeReviewedItems", includeReviewedItems) };
        DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure, "Product_SearchByNewItem", param);

        var list = new List<string>();
        // string.Format with "{0}" turns a DBNull Upc into an empty string rather than throwing.
        // The list keeps the procedure's row order and any duplicates.
        foreach (DataRow row in dt.Rows)
          list.Add(string.Format("{0}", row["Upc"]));

        return list;
      }
    }

    public DataTable GetAuditSourcesForInsert()
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        // Lists each distinct Source recorded for product inserts in ProductAudit.
        string sql = @"SELECT DISTINCT Source FROM ProductAudit WHERE audit_type = 'Insert' AND Category = 'Product'";
        DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql);
        return dt;
      }
    }

    public int GetProductCountByUomCode(string uomCode)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        IPredicateExpression pred = new PredicateExpression();
        pred.Add(ProductFields.ProductUom == uomCode);
        // Counts products with this unit-of-measure code and returns 0 when none use it.
        int cnt = (int)da.GetScalar(ProductFields.ProductUom, null, AggregateFunction.Count, pred);
        return cnt;
      }
    }
    public int GetProductCountByBrandId(int brandId)
    {
      using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
      {
        IPredicateExpression pred = new PredicateExpression();
        pred.Add(ProductFields.BrandId == brandId);
        // Counts products that reference this brand id, returning 0 when none do.
        int cnt = (int)da.GetScalar(ProductFields.BrandId, null, AggregateFunction.Count, pred);
        return cnt;
      }
    }

    public DataTable GetProductByBrandName(string brandName)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@brandName", brandName) };
        string sql = string.Empty;
        // The view is chosen by store type, so HQ and store installs return different column sets
        // for the same brand name.
        if (Settings.Licensing.StoreType == StoreType.ChainHq)
          sql = "SELECT * FROM hq_item_view WHERE BrandName = @brandName";
        else
          sql = "SELECT * FROM item_view WHERE BrandName = @brandName";
          
        DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql, param);
        return dt;
      }
    }

    public DataTable GetCompetitorPriceByUpc(string upc, short storeId)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@upc", upc)
          ,new SqlParameter("@storeId", storeId)};
        DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure, 
          "CompetitivePrice_SelectByUpcStoreId", param);
        return dt;
      }
    }

    public DataTable GetCompetitorPriceByUpcAllStores(string upc)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@upc", upc) };
        // Calls the same procedure as GetCompetitorPriceByUpc but binds only @upc and sends no
        // @storeId.
        DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure, 
          "CompetitivePrice_SelectByUpcStoreId", param);
        return dt;
      }
    }

    public DataTable GetStoreSpecificProductDataForAllStores(string upc)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@upc", upc) };
        DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure,
          "ItemMaint_SelectStoreSpecificProductData", param);
        return dt;
      }
    }

    public DataTable GetStoreSpecificProductDataForPriceBatchStores(string upc, int batchId)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@upc", upc)
         ,new SqlParameter("@batchId", batchId) };
        // Uses the same procedure as GetStoreSpecificProductDataForAllStores, with @batchId added.
        DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure,
          "ItemMaint_SelectStoreSpecificProductData", param);
        return dt;
      }
    }

    public DataSet GetByUpcForItemMaint(string upc)
    {
      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        SqlParameter[] param = new SqlParameter[] { new SqlParameter("@upc", upc) };
        return SqlHelper.ExecuteDataset(conn, CommandType.StoredProcedure, "Product_SelectByUpcForItemMaint", param);
      }
    }

    public decimal GetActiveAllowanceAmountByUpcSupplierId(string upc, string supplierId)
    {
      // ISNULL around SUM makes the query return exactly one row, with 0.00 when no allowance
      // matches, and Single() depends on that. An allowance counts as active when its start is on
      // or before today and its end is after today. For a batch running from the 1st to the 10th
      // at midnight, it counts on the 9th but not on the 10th.
      const string sql = @"
SELECT 
	ISNULL(SUM(abd.AllowanceAmount),0.00)
FROM AllowanceBatchDetail abd 
INNER JOIN AllowanceBatchHeader abh ON
	abh.BatchId = abd.BatchId
	AND abh.AllowanceStartDate <= @StartDate
	AND abh.AllowanceEndDate > @EndDate
	AND abh.SupplierId = @SupplierId
WHERE 
	abd.UPC = @Upc";

      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        // Both dates are bound to DateTime.Today, midnight local time, so the time of day when
        // this runs does not change the result.
        decimal ret = conn.Query<decimal>(sql, new {
          Upc = upc,
          StartDate = DateTime.Today,
          EndDate = DateTime.Today,
          SupplierId = supplierId
        }).Single();

        return ret;
      }
    }

    public decimal GetActiveCostAdjustmentAmountByUpc(string upc)
    {
      // Uses the same active-window rule as the allowance query. It sums the amounts of all
      // overlapping adjustments for the UPC, whatever their group code, and returns 0.00 when
      // there are none.
      string sql = @"
SELECT 
	ISNULL(SUM(Amount),0.00)
FROM ProductCostAdjustment 
WHERE 
	Upc = @Upc
	AND StartDate <= @StartDate
	AND EndDate > @EndDate";

      using (SqlConnection conn = Utils.NewConnection(this.ConnectionType))
      {
        decimal ret = conn.Query<decimal>(sql, new
        {
          Upc = upc,
          StartDate = DateTime.Today,
          EndDate = DateTime.Today
        }).Single();
        return ret;
      }
    }

    /// <summary>
    /// Runs the checks in order and returns on the first failure, with a message. Only a missing
    /// product or a wrong type sets Successful to false. The three missing-data cases add a message
    /// but leave Successful unset. Product types "6" and "7" are the ones accepted.
    /// </summary>
    public ServiceResult IsValidCouponItem(string cpnUpc, int storeCount)
    {
      var result = new ServiceResult();
      ProductEntity cpnProd = this.GetProductByUpcWithAllDetails(cpnUpc);
      if (cpnProd.IsNew)
      {
        result.Successful = false;
        result.Messages.Add(string.Format("Coupon '{0}' is NOF", cpnUpc.FormatUpc()));
        return result;
      }
      else if (cpnProd.ProductType != "6" && cpnProd.ProductType != "7")
      {
        result.Successful = false;
        result.Messages.Add(string.Format("'{0}' is not a coupon", cpnUpc.FormatUpc()));
        return result;
      }
      else if (cpnProd.ProductStore.Count != storeCount)
      {
        result.Messages.Add(string.Format("Coupon '{0}' is missing data", cpnUpc.FormatUpc()));
        return result;
      }
      else if (cpnProd.Register4680.Count != storeCount)
      {
        result.Messages.Add(string.Format("Coupon '{0}' is missing data", cpnUpc.FormatUpc()));
        return result;
      }
      else if (cpnProd.ProductPrice.FindMatches(new PredicateExpression(ProductPriceFields.PriceType == "N")).Count != storeCount)
      {
        result.Messages.Add(string.Format("Coupon '{0}' is missing data", cpnUpc.FormatUpc()));
        return result;
      }

      result.Successful = true;
      return result;
    }
  }
}
