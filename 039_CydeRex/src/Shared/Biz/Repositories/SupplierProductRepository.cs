/*
 * Reads and updates supplier-product records, which tie a supplier to a UPC with its supplier SKU
 * and an optional split-charge MarkupId. Lookups build LLBLGen filters and prefetch paths, so the
 * related supplier, product, brand or department come back in one fetch. View and store queries
 * run raw SQL into DataTables. The assign and unassign methods load each keyed row, change
 * MarkupId and save rows one at a time through a PersistanceManager. Every public method opens its
 * own adapter or connection from ConnectionType.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Biz.EntityKeys;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Store.Biz;

namespace CydeRex.Shared.Biz.Repositories
{
    public interface ISharedSupplierProductRepository
    {
        ConnectionType ConnectionType { get; set; }

        SupplierProductEntity GetSupplierProduct(string supplierId, string upc);
        ServiceResult UnassignItemsFromSplitCharge(List<SupplierProductEntityPrimaryKey> keys);
        ServiceResult AssignItemsToSplitCharge(int splitChargeId, List<SupplierProductEntityPrimaryKey> keys);

        EntityCollection<SupplierProductEntity> GetBySku(string sku);
        EntityCollection<SupplierProductEntity> GetBySkuSupplierId(string sku, string supplierId);

        SupplierProductEntity GetByUpcSupplierId(string upc, string supplierId);
        SupplierProductEntity GetByUpcStoreIdPrimary(string upc, short storeId, bool includeSupplier);

        DataTable GetSupplierProductViewByUpc(string upc);

        DataTable GetStoresWhereVendorIsPrimary(string upc, string supplierId);
    }

    public class SupplierProductRepository : CydeRex.Shared.Biz.ISharedSupplierProductRepository
    {
        public SupplierProductRepository(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        #region ConnectionType

        public ConnectionType ConnectionType { get; set; }

        #endregion

        public SupplierProductEntity GetSupplierProduct(string supplierId, string upc)
        {
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                return GetSupplierProduct(supplierId, upc, adapter);
            }
        }

        /// <summary>
        /// Fetches by the composite key of supplierId and upc on the given adapter. A missing row
        /// leaves the returned entity new, which the split-charge methods test through IsNew.
        /// </summary>
        private static SupplierProductEntity GetSupplierProduct(string supplierId, string upc, DataAccessAdapter adapter)
        {
            var supplierProduct = new SupplierProductEntity(supplierId, upc);
            adapter.FetchEntity(supplierProduct);

            return supplierProduct;
        }

        public ServiceResult UnassignItemsFromSplitCharge(List<SupplierProductEntityPrimaryKey> keys)
        {
            var result = new ServiceResult();

            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                PersistanceManager persistence = new PersistanceManager(adapter);
                // Each row is read through a second repository, so every fetch opens its own
                // adapter while the saves go through the adapter opened above.
                SupplierProductRepository repo = new SupplierProductRepository(ConnectionType);

                foreach (SupplierProductEntityPrimaryKey key in keys)
                {
                    SupplierProductEntity supplierProductEntity = repo.GetSupplierProduct(key.SupplierId, key.Upc);

                    // Keys with no stored row are skipped without being reported. Successful is
                    // set to true after the loop however many rows were saved.
                    if (!supplierProductEntity.IsNew)
                    {
                        // MarkupId is cleared by writing null into the field through its field
                        // index, which removes the split-charge link.
                        supplierProductEntity.SetNewFieldValue((int)SupplierProductFieldIndex.MarkupId, null);
                        persistence.SaveEntity(supplierProductEntity, false);
                    }
                }

                result.Successful = true;
                return result;
            }
        }

        public ServiceResult AssignItemsToSplitCharge(int splitChargeId, List<SupplierProductEntityPrimaryKey> keys)
        {
            var result = new ServiceResult();

            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                PersistanceManager persistence = new PersistanceManager(adapter);
                SupplierProductRepository repo = new SupplierProductRepository(ConnectionType);

                foreach (SupplierProductEntityPrimaryKey key in keys)
                {
                    SupplierProductEntity supplierProductEntity = repo.GetSupplierProduct(key.SupplierId, key.Upc);

                    if (!supplierProductEntity.IsNew)
                    {
                        // Same loop as UnassignItemsFromSplitCharge but writes splitChargeId; the
                        // id is not checked against ProductMarkup here.
                        supplierProductEntity.MarkupId = splitChargeId;
                        persistence.SaveEntity(supplierProductEntity, false);
                    }
                }

                result.Successful = true;
                return result;
            }
        }

        public EntityCollection<SupplierProductEntity> GetBySku(string sku)
        {
            // Passing null makes GetBySkuSupplierId drop its supplier condition, so every supplier
            // carrying the SKU is returned.
            return GetBySkuSupplierId(sku, null);
        }

        public EntityCollection<SupplierProductEntity> GetBySkuSupplierId(string sku, string supplierId)
        {
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                // The sku is run through ExpandUpc before being compared with SupplierSku, as in
                // the xref lookup.
                sku = StringUtils.ExpandUpc(sku);
                var suppliers = new EntityCollection<SupplierProductEntity>();
                IRelationPredicateBucket filter = new RelationPredicateBucket();
                IPredicateExpression innerFilter = new PredicateExpression();
                innerFilter.Add(SupplierProductFields.SupplierSku == sku);
                if (supplierId != null) innerFilter.Add(SupplierProductFields.SupplierId == supplierId);
                filter.PredicateExpression.Add(innerFilter);
                var prefetch = new PrefetchPath2((int)EntityType.SupplierProductEntity);
                prefetch.Add(SupplierProductEntity.PrefetchPathSupplier);
                // Product is the second path added, so prefetch[1] below refers to it and
                // Department loads as a second sub-path of Product beside Brand. Reordering these
                // Add calls would hang Department under a different path.
                prefetch.Add(SupplierProductEntity.PrefetchPathProduct).SubPath.Add(ProductEntity.PrefetchPathBrand);
                prefetch[1].SubPath.Add(ProductEntity.PrefetchPathDepartment);

                adapter.FetchEntityCollection(suppliers, filter, prefetch);
                return suppliers;
            }
        }

        public SupplierProductEntity GetByUpcSupplierId(string upc, string supplierId)
        {
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                // The key order is supplierId then upc, the same as GetSupplierProduct. Product
                // with its Brand and the Supplier are prefetched, and a missing row returns a new,
                // empty entity.
                var supplierProduct = new SupplierProductEntity(supplierId, upc);
                var prefetch = new PrefetchPath2((int)EntityType.SupplierProductEntity);
                prefetch.Add(SupplierProductEntity.PrefetchPathProduct).SubPath.Add(ProductEntity.PrefetchPathBrand);
                prefetch.Add(SupplierProductEntity.PrefetchPathSupplier);
                adapter.FetchEntity(supplierProduct, prefetch);
                return supplierProduct;
            }
        }

        public SupplierProductEntity GetByUpcStoreIdPrimary(string upc, short storeId, bool includeSupplier)
        {
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                // The three predicate expressions are added one after another and combined with
                // AND: same store, same UPC, and IsPrimarySupplier equal to 1.
                IRelationPredicateBucket filter = new RelationPredicateBucket();
                IPredicateExpression innerFilter = new PredicateExpression();

                innerFilter.Add(MultiStoreSupplierFields.StoreId == storeId);
                filter.PredicateExpression.Add(innerFilter);
                innerFilter = new PredicateExpression();

                innerFilter.Add(MultiStoreSupplierFields.Upc == upc);
                filter.PredicateExpression.Add(innerFilter);
                innerFilter = new PredicateExpression();

                innerFilter.Add(MultiStoreSupplierFields.IsPrimarySupplier == 1);
                filter.PredicateExpression.Add(innerFilter);

                EntityCollection<MultiStoreSupplierEntity> multiStoreSupplierEntityCollection =
                    new EntityCollection<MultiStoreSupplierEntity>(new MultiStoreSupplierEntityFactory());
                adapter.FetchEntityCollection(multiStoreSupplierEntityCollection, filter);

                // Only the first match is used if several rows are primary for the store and UPC.
                // Its SupplierId together with the upc forms the SupplierProduct key.
                if(multiStoreSupplierEntityCollection.Count > 0)
                {
                    MultiStoreSupplierEntity multiStoreSupplierEntity =
                        (MultiStoreSupplierEntity)multiStoreSupplierEntityCollection[0];

                    SupplierProductEntity supplierProductEntity =
                        new SupplierProductEntity(multiStoreSupplierEntity.SupplierId, upc);

                    var prefetch = new PrefetchPath2((int)EntityType.SupplierProductEntity);
                    // Supplier is prefetched only when requested; with includeSupplier false the
                    // prefetch path stays empty.
                    if (includeSupplier)
                        prefetch.Add(SupplierProductEntity.PrefetchPathSupplier);

                    adapter.FetchEntity(supplierProductEntity, prefetch);
                    return supplierProductEntity;
                }
            }

            // With no primary supplier for the store and UPC, a new, empty entity is returned
            // instead of null, so callers check IsNew.
            return new SupplierProductEntity();
        }

        #region Queries

        public DataTable GetSupplierProductViewByUpc(string upc)
        {
            using (var conn = Utils.NewConnection(ConnectionType))
            {
                // Reads every column of SupplierProduct_view for one UPC, across all suppliers.
                var sql = @"SELECT * FROM SupplierProduct_view WHERE upc = @upc";
                var parameters = new SqlParameter[]
                {
          new SqlParameter("@upc", upc)
                };

                return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql, parameters);
            }
        }
        #endregion

        #region Util

        public DataTable GetStoresWhereVendorIsPrimary(string upc, string supplierId)
        {
            using (var conn = Utils.NewConnection(ConnectionType))
            {
                // Lists the non-HQ stores where this supplier is the primary one for the UPC; an
                // empty table means there are none.
                var sql = @"
SELECT 
	sc.StoreId
	,sc.StoreName
FROM 
	MultiStoreSupplier AS mss 
INNER JOIN StoreConfig sc ON
	sc.StoreId = mss.StoreId
	AND sc.SoftwareVersion <> 'HQ'
WHERE 
	upc= @upc 
	AND SupplierId = @supplierId
	AND IsPrimarySupplier=1
";
                var parameters = new SqlParameter[]
                {
          new SqlParameter("@upc", upc),
          new SqlParameter("@supplierId", supplierId)
                };

                return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql, parameters);
            }
        }
        #endregion

  }
}
