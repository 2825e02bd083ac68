/*
 * Declares the data-access contract for suppliers, with a ConnectionType property. A single
 * supplier comes back as an entity or as a poco. Supplier lists come back as DataTable rows,
 * filtered by active state, DSD, orderable or receivable status, or by UPC, SKU or a UPC list. It
 * also offers the next delivery date, the next supplier id above a minimum, and orderable
 * commodities keyed by string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Biz.Poco;
namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// Data access interface for SupplierEntity
    /// </summary>
    internal partial interface ISharedSupplierRepository
    {
    	ConnectionType ConnectionType { get; set; }

        SupplierEntity GetSupplier(string supplierId);

        SupplierPoco GetSupplierPoco(string supplierId);
        IEnumerable<SupplierPoco> GetAllSupplierPocos(bool onlyActive);

        DataTable FindAll(bool onlyActive);

        DataTable FindDsdSuppliers();

        DataTable FindOrderableSuppliers();

        DataTable FindReceivableSuppliers();

        DataTable FindNonDsdSuppliers();

        DataTable FindSuppliersByUpc(string upc, bool includeDsd, bool includeNonDsd, bool includeOrderable, bool includeReceivable);

        DataTable FindSuppliersBySku(string sku, bool includeDsd, bool includeNonDsd, bool includeOrderable, bool includeReceivable);

        EntityCollection<SupplierEntity> GetSupplierEntityCollection();

        DateTime GetNextDeliveryDate(string supplierId);

        int GetNextSupplierId(int min);

        Dictionary<string, OrderableCommodity> GetOrderableCommoditesBySupplierId(string supplierId);

        DataTable FindAllByUpcList(List<string> upcList);
    }
}
