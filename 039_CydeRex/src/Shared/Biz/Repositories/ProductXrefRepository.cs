/*
 * Reads product cross-reference records from whichever database the ConnectionType property
 * selects. They come back either as LLBLGen entities with their ShipTypeMaster relation
 * prefetched, or as DataTables from stored procedures. Each method opens and disposes its own
 * adapter or connection, so calls share no state beyond ConnectionType and may be made in any
 * order.
 */
using System.Data;
using System.Data.SqlClient;
using WELVANIX.Common;
using WELVANIX.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Biz.EntityKeys;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Biz.Repositories
{
    public interface IProductXrefRepository
    {
        ConnectionType ConnectionType { get; set; }

        // LLBL
        EntityCollection<ProductXrefEntity> GetXrefBySkuSupplierId(string sku, string supplierId);

        // QUERIES
        DataTable GetXrefByUpc(string upc);
        DataTable GetXrefBySku(string sku);

        // ENTITIES

        ProductXrefEntity GetXrefByUpcSku(string upc, string sku);
    }

    public class ProductXrefRepository : IProductXrefRepository
    {
        public ProductXrefRepository(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        #region ConnectionType
        public ConnectionType ConnectionType { get; set; }
        #endregion

        #region LLBL
        public EntityCollection<ProductXrefEntity> GetXrefBySkuSupplierId(string sku, string supplierId)
        {
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                // The sku is normalised through ExpandUpc before it is compared with SupplierSku,
                // so the stored SKU must be in that expanded form to match.
                sku = StringUtils.ExpandUpc(sku);
                var xrefs = new EntityCollection<ProductXrefEntity>();
                IRelationPredicateBucket filter = new RelationPredicateBucket();
                IPredicateExpression innerFilter = new PredicateExpression();
                innerFilter.Add(ProductXrefFields.SupplierSku == sku);
                // A null supplierId drops the supplier condition, so every xref with that SKU is
                // returned whatever its supplier.
                if (supplierId != null) innerFilter.Add(ProductXrefFields.SupplierId == supplierId);
                filter.PredicateExpression.Add(innerFilter);
                // The prefetch loads each xref's ShipTypeMaster in the same fetch, so callers can
                // read it after the adapter is disposed.
                var prefetch = new PrefetchPath2((int)EntityType.ProductXrefEntity);
                prefetch.Add(ProductXrefEntity.PrefetchPathShipTypeMaster);
                adapter.FetchEntityCollection(xrefs, filter, prefetch);
                return xrefs;
            }
        }
        #endregion

        #region Queries
        public DataTable GetXrefByUpc(string upc)
        {
            // GetXrefByUpc and GetXrefBySku pass the raw value to their procedures without the
            // ExpandUpc step that GetXrefBySkuSupplierId applies.
            var parameters = new SqlParameter[] { new SqlParameter("@upc", upc) };
            using (var conn = Utils.NewConnection(ConnectionType))
            {
                return SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure,
                  "Product_SelectXrefByUpc", parameters);
            }
        }

        public DataTable GetXrefBySku(string sku)
        {
            var parameters = new SqlParameter[] { new SqlParameter("@sku", sku) };
            using (var conn = Utils.NewConnection(ConnectionType))
            {
                return SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure,
                  "Product_SelectXrefBySku", parameters);
            }
        }

        public ProductXrefEntity GetXrefByUpcSku(string upc, string sku)
        {
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                // The entity is keyed by upc and sku. If no row matches, FetchEntity leaves it new
                // and empty rather than returning null, so callers should check IsNew.
                var xref = new ProductXrefEntity(upc, sku);
                var prefetch = new PrefetchPath2((int)EntityType.ProductXrefEntity);
                prefetch.Add(ProductXrefEntity.PrefetchPathShipTypeMaster);
                adapter.FetchEntity(xref, prefetch);
                return xref;
            }
        }
        #endregion
    }
}
