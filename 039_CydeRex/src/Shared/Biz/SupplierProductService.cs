using System.Collections.Generic;
using System.Linq;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Biz.EntityKeys;
using CydeRex.Shared.Biz.Repositories;
using System.Data;
using WELVANIX.Framework;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// Supplier product business functions
    /// </summary>
    public class SupplierProductService : SharedBizService
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SupplierProductService()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="connectionType"></param>
        public SupplierProductService(ConnectionType connectionType)
        {
            // Sets the inherited ConnectionType used by every repository this service creates.
            ConnectionType = connectionType;
        }


        /// <summary>
        /// Removes the items passed-in from the split charge Id LinkId
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public ServiceResult UnassignItemsFromSplitCharge(List<SupplierProductEntityPrimaryKey> keys)
        {
            // Unassignment is handled entirely by the repository, which builds the result.
            ISharedSupplierProductRepository repo = new SupplierProductRepository(ConnectionType);
            return repo.UnassignItemsFromSplitCharge(keys);
        }

        /// <summary>
        /// Assigns the items passed-in to the linkId passed-in
        /// </summary>
        /// <param name="splitChargeId"></param>
        /// <param name="keys"></param>
        /// <returns></returns>
        public ServiceResult AssignItemsToSplitCharge(int splitChargeId, List<SupplierProductEntityPrimaryKey> keys)
        {
            // The split charge id given here is assigned to every key in the list.
            ISharedSupplierProductRepository repo = new SupplierProductRepository(ConnectionType);
            return repo.AssignItemsToSplitCharge(splitChargeId, keys);
        }

        /// <summary>
        /// All suppsku record for a given sku
        /// </summary>
        /// <param name="sku"></param>
        /// <returns></returns>
        public EntityCollection<SupplierProductEntity> GetBySku(string sku)
        {
            ISharedSupplierProductRepository repo = new SupplierProductRepository(ConnectionType);
            return repo.GetBySku(sku);
        }

        /// <summary>
        /// All suppsku records for a given sku supplier
        /// </summary>
        /// <param name="sku"></param>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        public EntityCollection<SupplierProductEntity> GetBySkuSupplierId(string sku, string supplierId)
        {
            ISharedSupplierProductRepository repo = new SupplierProductRepository(ConnectionType);
            return repo.GetBySkuSupplierId(sku, supplierId);
        }

        /// <summary>
        /// Return one supsku with this upc and supplier, null if none
        /// </summary>
        /// <param name="upc"></param>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        public SupplierProductEntity GetByUpcSupplierId(string upc, string supplierId)
        {
            ISharedSupplierProductRepository repo = new SupplierProductRepository(ConnectionType);

            // Returns null when no supplier item matches the UPC and supplier.
            SupplierProductEntity entity = repo.GetByUpcSupplierId(upc, supplierId);

            return entity;
        }

        /// <summary>
        /// Returns the primary supplier for a given UPC and Store, null if none.  Default vendor first, then first non-DSD, then first DSD.
        /// </summary>
        /// <param name="upc"></param>
        /// <param name="storeId"></param>
        /// <returns></returns>
        public SupplierProductEntity GetPrimaryByUpcStoreId(string upc, short storeId)
        {
            // Delegates without loading the related supplier.
            return GetPrimaryByUpcStoreId(upc, storeId, false);
        }

        /// <summary>
        /// Returns the primary supplier for a given UPC and Store, null if none.  Default vendor first, then first non-DSD, then first DSD.
        /// </summary>
        /// <param name="upc"></param>
        /// <param name="storeId"></param>
        /// <param name="includeSupplier"></param>
        /// <returns></returns>
        /// <remarks>Includes Supplier if asked.</remarks>
        public SupplierProductEntity GetPrimaryByUpcStoreId(string upc, short storeId, bool includeSupplier)
        {
            ISharedSupplierProductRepository repo = new SupplierProductRepository(ConnectionType);
            // Primary choice order is default vendor, then first non-DSD, then first DSD; null
            // when none.
            return repo.GetByUpcStoreIdPrimary(upc, storeId, includeSupplier);
        }

        /// <summary>
        /// returns all supplier products for a given upc
        /// </summary>
        /// <param name="upc"></param>
        /// <returns></returns>
        public DataTable GetSupplierProductViewByUpc(string upc)
        {
            ISharedSupplierProductRepository repo = new SupplierProductRepository(ConnectionType);
            return repo.GetSupplierProductViewByUpc(upc);
        }

        /// <summary>
        /// Returns all stores where the primary vendor for this UPC and supplierId combination.
        /// </summary>
        /// <param name="upc"></param>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        public DataTable GetStoresWhereVendorIsPrimary(string upc, string supplierId)
        {
            ISharedSupplierProductRepository repo = new SupplierProductRepository(ConnectionType);
            return repo.GetStoresWhereVendorIsPrimary(upc, supplierId);
        }
    }
}
