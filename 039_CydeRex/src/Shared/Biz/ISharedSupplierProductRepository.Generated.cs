using System.Collections.Generic;
using System.Data;
using CydeRex.Shared.Biz.EntityKeys;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Biz
{
    public partial interface ISharedSupplierProductRepository
    {
    	/// <summary>
    	/// The connection this repository uses; set it before calling any lookup, since every query
    	/// runs against it.
    	/// </summary>
    	ConnectionType ConnectionType { get; set; }

        /// <summary>
        /// Get a supplierProduct object by the SupplierId and Upc
        /// </summary>
        /// <param name="supplierId">supplier id</param>
        /// <param name="upc">upc</param>
        /// <returns>CydeRex.Shared.Dal.EntityClasses.SupplierProductEntity (not found=null)</returns>
        CydeRex.Shared.Dal.EntityClasses.SupplierProductEntity GetSupplierProduct(string supplierId, string upc);

        /// <summary>
        /// Unassign the Items of the Split Charges
        /// </summary>
        /// <param name="keys"></param>
        /// <returns><see cref="WELVANIX.Framework.ServiceResult"/></returns>
        WELVANIX.Framework.ServiceResult UnassignItemsFromSplitCharge(List<SupplierProductEntityPrimaryKey> keys);

        /// <summary>
        /// Assign the items to the split charge, and unassign the other items from the same supplier
        /// </summary>
        /// <param name="splitChargeId">split charge identifier</param>
        /// <param name="keys">setof keys</param>
        /// <returns><see cref="WELVANIX.Framework.ServiceResult"/></returns>
        WELVANIX.Framework.ServiceResult AssignItemsToSplitCharge(int splitChargeId, List<SupplierProductEntityPrimaryKey> keys);

        //-------------SupplierProductEntity-------------
        /// <summary>
        /// Yields the SupplierProductEntity collection for the specified sku
        /// </summary>
        /// <param name="sku">sku</param>
        /// <returns>EntityCollection with SupplierProductEntity type</returns>
        EntityCollection<SupplierProductEntity> GetBySku(string sku);

        /// <summary>
        /// Yields the SupplierProductEntity for the specified (Upc, SupplierId)
        /// </summary>
        /// <param name="upc">Upc entity PK field</param>
        /// <param name="supplierId">SupplierId entity PK field</param>
        /// <returns>the SupplierProductEntity if found, null otherwise</returns>
        SupplierProductEntity GetByUpcSupplierId(string upc, string supplierId);

        /// <summary>
        /// Gets the Main Supplier entity(SupplierProductEntity) used for the passed in store
        /// </summary>
        /// <param name="upc">Upc entity PK field</param>
        /// <param name="storeId">Store entity PK field</param>
        /// <returns>
        /// Populated SupplierProductEntity or Null if not found.
        /// </returns>
        SupplierProductEntity GetByUpcStoreIdPrimary(string upc, short storeId, bool includeSupplier);

        /// <summary>
        /// Gets the supplier product view rows for the upc
        /// </summary>
        /// <param name="upc">upc</param>
        /// <returns>datatable similar to SupplierProductView</returns>
        DataTable GetSupplierProductViewByUpc(string upc);

        /// <summary>
        /// An upc may appear in several store vendor views. It may or may not be a primary supplier in any of them
        /// this returns the stores that have the queried vendor(supplierId) in the store vendor views
        /// Each store vendor row will also displays if the queried vendor is a primary supplier for the store
        /// </summary>
        /// <param name="upc">upc</param>
        /// <param name="supplierId">supplierId</param>
        DataTable GetStoresWhereVendorIsPrimary(string upc, string supplierId);

        /// <summary>
        /// Unlike GetByUpcSupplierId, a sku can map to several upcs for one supplier, so this
        /// yields a collection rather than a single entity.
        /// </summary>
        EntityCollection<SupplierProductEntity> GetBySkuSupplierId(string sku, string supplierId);
    }
}
