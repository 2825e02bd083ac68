using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper.Contrib.Extensions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Biz.Poco;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using Dapper;
using WELVANIX.Framework;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// Supplier business functions
    /// </summary>
    public class SupplierService
    {
        /// <summary>
        /// Independent of SharedBizService; defaults to Shared.
        /// </summary>
        private ConnectionType _connectionType = ConnectionType.Shared;

        /// <summary>
        /// The connection type used by this service
        /// </summary>
        public ConnectionType ConnectionType
        {
            get
            {
                return _connectionType;
            }
            set
            {
                _connectionType = value;
            }
        }

        /// <summary>
        /// Returns the supplier entity with the specified supplier id or null if the supplier does not exist
        /// </summary>
        /// <param name="supplierId">The supplier id</param>
        /// <returns>The supplier entity</returns>
        public SupplierEntity GetSupplier(string supplierId)
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.GetSupplier(supplierId);
        }

        /// <summary>
        /// Returns a single supplier Poco.
        /// </summary>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        public SupplierPoco GetSupplierPoco(string supplierId)
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.GetSupplierPoco(supplierId);
        }

        /// <summary>
        /// Returns all supplier Pocos.
        /// </summary>
        /// <param name="onlyActive"></param>
        /// <returns></returns>
        public IEnumerable<SupplierPoco> GetAllSupplierPocos(bool onlyActive)
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.GetAllSupplierPocos(onlyActive);
        }

        /// <summary>
        /// Save the supplier
        /// </summary>
        /// <param name="entity">The supplier to save</param>
        /// <returns></returns>
        public ServiceResult SaveSupplier(SupplierPoco entity)
        {
            ServiceResult result = new ServiceResult();
            // The Dapper connection is opened already and is disposed when the save ends.
            using (var conn = Utils.NewConnection(_connectionType))
            {
                // Dapper.Contrib updates by the key of the POCO, so the supplier must already
                // exist.
                conn.Update(entity);
                // Success is set regardless of how many rows the update touched.
                result.Successful = true;
                return result;
            }
        }

        /// <summary>
        /// Creates a new supplier with default values.
        /// </summary>
        /// <param name="newSupplierId"></param>
        /// <returns></returns>
        public ServiceResult CreateSupplier(string newSupplierId)
        {
            ServiceResult result = new ServiceResult();
            using (var conn = Utils.NewConnection(_connectionType))
            {

                #region Ready the data
                SupplierPoco newSupplier = new SupplierPoco();
                // The new id also drives the default name and short name below.
                newSupplier.SupplierId = newSupplierId;
                // Example: id "120" gives name "Supplier 120" and short name "SUP120".
                newSupplier.SupplierName = string.Format("Supplier {0}", newSupplierId);
                newSupplier.SupplierShortName = "SUP" + newSupplierId;
                // New suppliers start active but not authorized for ordering or receiving and not
                // exported to AP.
                newSupplier.IsDsd = false;
                newSupplier.IsActive = true;
                newSupplier.IsApExport = false;
                newSupplier.IsAutoReconcile = false;
                newSupplier.IsHighRisk = false;
                newSupplier.IsTotalsOnly = false;
                newSupplier.IsAuthorizedForOrdering = false;
                newSupplier.IsAuthorizedForReceiving = false;
                newSupplier.TotalsOnlyMarkupAmount = 0;
                // CanOrderFrom starts as an empty string rather than null.
                newSupplier.CanOrderFrom = "";
                #endregion

                // Columns not set above are inserted from the POCO defaults, so most address and
                // tolerance fields go in unset.
                var sql = @"INSERT INTO Supplier (SupplierId, SupplierName, SupplierAddress1, SupplierAddress2, SupplierCity, SupplierState, SupplierZip, SupplierPhone, SupplierFax, SupplierModem, SupplierContact, OrderSendProgram, SupplierPhone2, SupplierPhone3, IsActive, IsHighRisk, IsTotalsOnly, IsAutoReconcile, IsApExport, IsDsd, Notes, TotalsOnlyMarkupAmount, IsAuthorizedForReceiving, IsAuthorizedForOrdering, InvoiceToleranceValue, InvoiceTolerancePercent, InvoiceToleranceType, DunsId, SupplierShortName, AllowAdjustCostDuringReceiving, AllowAdjustCostDuringReconciliation, CanOrderFrom) 
VALUES (@SupplierId, @SupplierName, @SupplierAddress1, @SupplierAddress2, @SupplierCity, @SupplierState, @SupplierZip, @SupplierPhone, @SupplierFax, @SupplierModem, @SupplierContact, @OrderSendProgram, @SupplierPhone2, @SupplierPhone3, @IsActive, @IsHighRisk, @IsTotalsOnly, @IsAutoReconcile, @IsApExport, @IsDsd, @Notes, @TotalsOnlyMarkupAmount, @IsAuthorizedForReceiving, @IsAuthorizedForOrdering, @InvoiceToleranceValue, @InvoiceTolerancePercent, @InvoiceToleranceType, @DunsId, @SupplierShortName, @AllowAdjustCostDuringReceiving, @AllowAdjustCostDuringReconciliation, @CanOrderFrom)";

                // Parameter names come from the anonymous object's property names and must match
                // the @ names in the SQL.
                conn.Execute(sql, new
                {
                    newSupplier.SupplierId,
                    newSupplier.SupplierName,
                    newSupplier.SupplierAddress1,
                    newSupplier.SupplierAddress2,
                    newSupplier.SupplierCity,
                    newSupplier.SupplierState,
                    newSupplier.SupplierZip,
                    newSupplier.SupplierPhone,
                    newSupplier.SupplierFax,
                    newSupplier.SupplierModem,
                    newSupplier.SupplierContact,
                    newSupplier.OrderSendProgram,
                    newSupplier.SupplierPhone2,
                    newSupplier.SupplierPhone3,
                    newSupplier.IsActive,
                    newSupplier.IsHighRisk,
                    newSupplier.IsTotalsOnly,
                    newSupplier.IsAutoReconcile,
                    newSupplier.IsApExport,
                    newSupplier.IsDsd,
                    newSupplier.Notes,
                    newSupplier.TotalsOnlyMarkupAmount,
                    newSupplier.IsAuthorizedForReceiving,
                    newSupplier.IsAuthorizedForOrdering,
                    newSupplier.InvoiceToleranceValue,
                    newSupplier.InvoiceTolerancePercent,
                    newSupplier.InvoiceToleranceType,
                    newSupplier.DunsId,
                    newSupplier.SupplierShortName,
                    newSupplier.AllowAdjustCostDuringReceiving,
                    newSupplier.AllowAdjustCostDuringReconciliation,
                    newSupplier.CanOrderFrom
                });
                // A duplicate id or other failure throws from Execute, so reaching here means the
                // insert ran.
                result.Successful = true;
                return result;
            }
        }

        /// <summary>
        /// Returns default entity collection for suppliers - CydeRex DS
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Used by products form for the supplier drop down list and by the admin when adding a new product.
        /// </remarks>
        public EntityCollection<SupplierEntity> GetSupplierEntityCollection()
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.GetSupplierEntityCollection();
        }

        /// <summary>
        /// retrieve all suppliers as Data Table 
        /// </summary>
        /// <param name="onlyActive"></param>
        /// <returns></returns>
        public DataTable FindAll(bool onlyActive)
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.FindAll(onlyActive);
        }

        /// <summary>
        /// Returns DSD suppliers
        /// </summary>
        /// <returns>DSD suppliers</returns>
        public DataTable FindDsdSuppliers()
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.FindDsdSuppliers();
        }

        /// <summary>
        /// Returns orderable suppliers
        /// </summary>
        /// <returns></returns>
        public DataTable FindOrderableSuppliers()
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.FindOrderableSuppliers();
        }

        /// <summary>
        /// Returns suppliers authorized for receiving.
        /// </summary>
        /// <returns>Suppliers for receiving</returns>
        /// <remarks>Use to track DSD Max cases - verify supplier is authorized to receive before assigning those cases.</remarks>
        public DataTable FindReceivableSuppliers()
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.FindReceivableSuppliers();
        }

        /// <summary>
        /// Retrieve suppliers by upc based on paramaters passed in
        /// </summary>
        /// <param name="upc">UPC to use when searching</param>
        /// <param name="includeDsd">Include DSD suppliers?</param>
        /// <param name="includeNonDsd">Include non DSD suppliers?</param>
        /// <param name="includeOrderable">Include orderable suppliers</param>
        /// <param name="includeReceivable">Include receivable suppliers</param>
        /// <returns>DataTable of suppliers based on inclusions requests.</returns>
        public DataTable FindSuppliersByUpc(string upc, bool includeDsd, bool includeNonDsd, bool includeOrderable, bool includeReceivable)
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.FindSuppliersByUpc(upc, includeDsd, includeNonDsd, includeOrderable, includeReceivable);
        }

        /// <summary>
        /// Retrieve suppliers by SKU based on passed-in boolean values to filter
        /// </summary>
        /// <param name="sku">The SKU to use</param>
        /// <param name="includeDsd">Flag to indicate whether or not to include Dsd Suppliers</param>
        /// <param name="includeNonDsd">flag to indicate whether or not yo include non-Dsd Suppliers</param>
        /// <param name="includeOrderable">flag to indicate whether or not to include orderable, e.g. authorized for ordering</param>
        /// <param name="includeReceivable">flag to indicate whether or not to include receivable, e.g. authorized for receiving</param>
        /// <returns></returns>
        public DataTable FindSuppliersBySku(string sku, bool includeDsd, bool includeNonDsd, bool includeOrderable, bool includeReceivable)
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.FindSuppliersBySku(sku, includeDsd, includeNonDsd, includeOrderable, includeReceivable);
        }

        /// <summary>
        /// Gets all non-DSD suppliers - CydeRex DS.  If HQ, gets from HQ.  If store, gets from store.
        /// </summary>
        /// <returns></returns>
        public DataTable FindNonDsdSuppliers()
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.FindNonDsdSuppliers();
        }

        /// <summary>
        /// Gets the next delivery date given a supplier id. 
        /// If the next supplier delivery date for the supplier 
        /// is set to anything other than NULL or a blank field,
        /// that date takes precedence over a calculated daily leg 
        /// and will be used for the next delivery date calculation.  
        /// If the date is NULL or a blank field in the supplier table, 
        /// a calculated delivery date will be created from the 
        /// current delivery legs plus the current normal shipping days.
        /// </summary>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        public DateTime GetNextDeliveryDate(string supplierId)
        {
            // A supplier-set next delivery date wins over one computed from delivery legs and
            // shipping days.
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.GetNextDeliveryDate(supplierId);
        }

        /// <summary>
        /// Returns the next supplier Id to use when adding a new supplier to the system
        /// </summary>
        /// <param name="min">The minimum supplier Id</param>
        /// <returns>The next supplier Id</returns>
        public int GetNextSupplierId(int min)
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            // min is the lower bound for the id the repository returns.
            return repo.GetNextSupplierId(min);
        }

        /// <summary>
        /// Gets all of the item orderable commodities assigned to a supplier
        /// </summary>
        public Dictionary<string, OrderableCommodity> GetOrderableCommoditesBySupplierId(string supplierId)
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.GetOrderableCommoditesBySupplierId(supplierId);
        }

        /// <summary>
        /// Return the list of suppliers given a list of upc codes
        /// </summary>
        public DataTable FindAllByUpcList(List<string> upcList)
        {
            ISharedSupplierRepository repo = new SupplierRepository(ConnectionType);
            return repo.FindAllByUpcList(upcList);
        }

    }
}
