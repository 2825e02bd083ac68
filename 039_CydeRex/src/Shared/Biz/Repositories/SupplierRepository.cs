using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using WELVANIX.Data;
using Dapper;
using Dapper.Contrib.Extensions;
using CydeRex.Biz.Poco;

namespace CydeRex.Shared.Biz.Repositories
{
	/// <summary>
	/// Each call opens its own connection or adapter for the ConnectionType given at construction
	/// and disposes it before returning, so nothing is held between calls.
	/// </summary>
	internal class SupplierRepository
        : ISharedSupplierRepository
    {
        #region Properties
        public ConnectionType ConnectionType { get; set; }
        #endregion //Properties
        public SupplierRepository(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }
		#region ISupplierRepository Members

		/// <summary>
		/// Gets the supplier.
		/// </summary>
		/// <param name="supplierId">The supplier id.</param>
		/// <returns></returns>
		public SupplierEntity GetSupplier(string supplierId)
		{
			// The adapter comes back already open with a 300 second command timeout, and is
			// disposed when the using block ends.
			using (var adapter = Utils.NewAdapter(ConnectionType))
			{
			    SupplierEntity supplier = new SupplierEntity(supplierId);
				// FetchEntity fills the entity in place and does not return null. If no row
				// matches, the caller still gets an entity built from supplierId, so check its
				// fields rather than testing for null.
				adapter.FetchEntity(supplier);
				return supplier;
			}
		}

        /// <summary>
        /// Gets the supplier poco.
        /// </summary>
        /// <param name="supplierId">The supplier id.</param>
        /// <returns></returns>
        public SupplierPoco GetSupplierPoco(string supplierId)
        {
            using (var conn = Utils.NewConnection(ConnectionType))
            {
                // Dapper.Contrib's Get looks the row up by its key and returns null when nothing
                // matches. GetOrderableCommoditesBySupplierId relies on that null.
                var supplier = conn.Get<SupplierPoco>(supplierId);
                return supplier;
            }
        }

        /// <summary>
        /// Gets all suppliers.
        /// </summary>
        /// <param name="onlyActive">if set to <c>true</c> [only active].</param>
        /// <returns></returns>
        public IEnumerable<SupplierPoco> GetAllSupplierPocos(bool onlyActive)
        {
            using (var conn = Utils.NewConnection(ConnectionType))
            {
                // IsActive is wrapped in isnull, so a NULL IsActive counts as inactive and that
                // supplier is left out when onlyActive is true.
                var suppliers = onlyActive ? conn.Query<SupplierPoco>("SELECT * FROM Supplier where isnull(IsActive,0)=1") : conn.Query<SupplierPoco>("SELECT * FROM Supplier");
                return suppliers;
            }
        }

        /// <summary>
        /// Finds all.
        /// </summary>
        /// <param name="onlyActive">if set to <c>true</c> [only active].</param>
        /// <returns></returns>
        public DataTable FindAll(bool onlyActive)
        {
            using (SqlConnection conn = Utils.NewConnection(ConnectionType))
            {
                string sql = "select * from Supplier_View";
                if (onlyActive)
                {
                    sql += " where isnull(IsActive,0)=1";
                }
                return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql);
            }
        }

        /// <summary>
        /// Finds all suppliers by UPC list.
        /// </summary>
        /// <param name="upcList">Upc list.</param>
        /// <returns>Suppliers which are associated with the UPC list.</returns>
        public DataTable FindAllByUpcList(List<string> upcList)
        {
            // The UPC list goes to SQL as a temporary tag group. The group is created first and
            // deleted after the query, so the query only ever sees UPCs through @tagId.
            using (SqlConnection conn = Utils.NewConnection(ConnectionType))
            {
                // Setup a group of tag which is used in the detail life for holding UPCs
                ProductGroupService productGroupService = new ProductGroupService();
                // This creates rows that only DeleteGroup below removes. If ExecuteDataTable
                // throws, that delete is skipped and the tag group stays in the database.
                int tagId = productGroupService.CreateTemporaryTagGroup(upcList);

                SqlParameter[] parms = new SqlParameter[] { new SqlParameter("@tagId", tagId) };
                // The suppliers are collected into a DISTINCT table variable before the join.
                // Without that step, a supplier that carries several of the UPCs would come back
                // once per UPC.
                string sql = @"
DECLARE @Supp TABLE (SupplierId VARCHAR(15))
INSERT INTO @Supp(SupplierId)
SELECT DISTINCT sp.SupplierId 
	FROM SupplierProduct sp
	INNER JOIN ProductTag pt ON
		pt.UPC = sp.Upc
		AND pt.TagId = @tagId
SELECT sv.* FROM Supplier_View sv 
INNER JOIN @Supp sp ON 
	sp.SupplierId = sv.SupplierId";

                DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql, parms);

                // Clean up tag group
                productGroupService.DeleteGroup(tagId);

                return dt;
            }
        }

        /// <summary>
        /// Finds the DSD suppliers.
        /// </summary>
        /// <returns></returns>
        public DataTable FindDsdSuppliers()
        {
            using (SqlConnection conn = Utils.NewConnection(ConnectionType))
            {
                // CONVERT(INT, SupplierId) sorts the ids as numbers, so "9" comes before "10". The
                // query fails if any row it sorts has a SupplierId that is not numeric.
                string sql = @"select * from Supplier_View WHERE ISNULL(IsActive,0)=1 AND ISNULL(IsDsd,0) = 1 ORDER BY CONVERT(INT, SupplierId)";
                return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql);
            }
        }

        /// <summary>
        /// Finds the orderable suppliers.
        /// </summary>
        /// <returns></returns>
        public DataTable FindOrderableSuppliers()
        {
            using (SqlConnection conn = Utils.NewConnection(ConnectionType))
            {
                // IsAuthorizedForOrdering=1 has no isnull wrapper, but the effect is the same: a
                // NULL value fails the test, so such suppliers are left out.
                string sql = @"select * from Supplier_View WHERE ISNULL(IsActive,0)=1 AND IsAuthorizedForOrdering=1 ORDER BY CONVERT(INT, SupplierId)";
                return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql);
            }
        }

        /// <summary>
        /// Finds the receivable suppliers.
        /// </summary>
        /// <returns></returns>
        public DataTable FindReceivableSuppliers()
        {
            using (SqlConnection conn = Utils.NewConnection(ConnectionType))
            {
                string sql = @"select * from Supplier_View WHERE ISNULL(IsActive,0)=1 AND IsAuthorizedForReceiving=1 ORDER BY CONVERT(INT,SupplierId)";
                return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql);
            }
        }

        /// <summary>
        /// Gets the supplier entity collection.
        /// </summary>
        /// <returns></returns>
        public EntityCollection<SupplierEntity> GetSupplierEntityCollection()
        {
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                var suppliers = new EntityCollection<SupplierEntity>();
				// A null filter fetches every Supplier row, active or not.
				adapter.FetchEntityCollection(suppliers, null);
                return suppliers;
            }
        }

        /// <summary>
        /// Gets the non DSD suppliers.
        /// </summary>
        /// <returns></returns>
        public DataTable FindNonDsdSuppliers()
        {
            using (SqlConnection conn = Utils.NewConnection(ConnectionType))
            {
                string sql = @"select * from Supplier_View WHERE ISNULL(IsActive,0)=1 AND ISNULL(IsDsd,0)=0 ORDER BY CONVERT(INT, SupplierId)";
                return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql);
            }
        }

        /// <summary>
        /// Finds the supplier by UPC.
        /// </summary>
        /// <param name="upc">The UPC.</param>
        /// <param name="includeDsd">if set to <c>true</c> [include DSD].</param>
        /// <param name="includeNonDsd">if set to <c>true</c> [include non DSD].</param>
        /// <param name="includeOrderable">if set to <c>true</c> [include orderable].</param>
        /// <param name="includeReceivable">if set to <c>true</c> [include receivable].</param>
        /// <returns></returns>
        public DataTable FindSuppliersByUpc(string upc, bool includeDsd, bool includeNonDsd, bool includeOrderable, bool includeReceivable)
        {
            using (SqlConnection conn = Utils.NewConnection(ConnectionType))
            {
                // One stored procedure serves both lookups, and the search flags choose the key.
                // Here the UPC is searched and @sku is sent as null.
                SqlParameter[] parms = new SqlParameter[] {
                    new SqlParameter("@upc", upc),
                    new SqlParameter("@searchUpc", true),
                    new SqlParameter("@sku", null),
                    new SqlParameter("@searchSku", false),
                    new SqlParameter("@includeDsd", includeDsd),
                    new SqlParameter("@includeNonDsd", includeNonDsd),
                    new SqlParameter("@includeOrderable", includeOrderable),
                    new SqlParameter("@includeReceivable", includeReceivable)
                };

                DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure, "Supplier_SelectByUpcOrSku", parms);
                return dt;
            }
        }

        // This method should be rolled into 
        // FindSuppliersByUpc with a generic upcOrSku parameter and a searchUpc/searchSku
        // boolean to indicate the search type. This first prototype doesn't allow for both
        // searches to be tacked on to the search criteria.
        public DataTable FindSuppliersBySku(string sku, bool includeDsd, bool includeNonDsd, bool includeOrderable, bool includeReceivable)
        {
            using (SqlConnection conn = Utils.NewConnection(ConnectionType))
            {
                // This is the mirror of FindSuppliersByUpc. @searchSku is set instead of
                // @searchUpc and @upc is sent as null, so only one key is searched per call.
                SqlParameter[] parms = new SqlParameter[] {
                    new SqlParameter("@upc", null),
                    new SqlParameter("@searchUpc", false),
                    new SqlParameter("@sku", sku),
                    new SqlParameter("@searchSku", true),
                    new SqlParameter("@includeDsd", includeDsd),
                    new SqlParameter("@includeNonDsd", includeNonDsd),
                    new SqlParameter("@includeOrderable", includeOrderable),
                    new SqlParameter("@includeReceivable", includeReceivable)
                };

                DataTable dt = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure, "Supplier_SelectByUpcOrSku", parms);
                return dt;
            }
        }

        /// <summary>
        /// Gets the next delivery date.
        /// </summary>
        /// <param name="supplierId">The supplier id.</param>
        /// <returns>
        /// The first day from current, based on supplier schedule. Today is returned if a match isn't found.
        /// </returns>
        public DateTime GetNextDeliveryDate(string supplierId)
        {
            // Today is the fallback when no schedule row qualifies. Callers cannot tell that
            // fallback apart from a real delivery on today's date.
            DateTime deliveryDate = DateTime.Today;
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                IExpression exp = new Expression();
                IPredicateExpression predicate = new PredicateExpression();
                predicate.Add(SupplierScheduleFields.SupplierId == supplierId);
                // The filter compares OrderDueDate with DateTime.Now, the current time, not
                // midnight. A row due earlier today no longer qualifies. The earliest DeliveryDate
                // among the remaining rows is the answer.
                predicate.Add(SupplierScheduleFields.OrderDueDate >= DateTime.Now);

                object scalarValue = adapter.GetScalar(SupplierScheduleFields.DeliveryDate, null, AggregateFunction.Min, predicate);
                // Min over no rows comes back as DBNull or null, so both are checked before
                // casting.
                if (scalarValue != null && scalarValue != DBNull.Value)
                {
                    deliveryDate = (DateTime)scalarValue;
                }
            }

            return deliveryDate;
        }

        /// <summary>
        /// Finds the next supplier Id to be used for new supplier.
        /// </summary>
        /// <param name="min">The number the new supplier Id must exceed.</param>
        /// <returns></returns>
        public  int GetNextSupplierId(int min)
        {
            // This finds the lowest gap in NumericSupplierId above @min, taken from the Numbers
            // table. Example: with min 100 and ids 101 and 102 taken, the result is 103.
            string sql = @"
SELECT 
	MIN(n.Number)
FROM
	Numbers AS n
LEFT OUTER JOIN Supplier_View sv ON
	sv.NumericSupplierId = n.Number
WHERE
	sv.NumericSupplierId IS NULL
	AND n.Number > @min
";
            using (SqlConnection conn = Utils.NewConnection(ConnectionType))
            {
                // If every number above @min in the Numbers table is already used, MIN returns
                // NULL and this cast throws.
                return (int)SqlHelper.ExecuteScalar(conn, CommandType.Text, sql, new SqlParameter("@min", min));
            }
        }

        /// <summary>
        /// Gets the orderable commodities from the supplier's CanOrderFrom list.
        /// </summary>
        /// <param name="supplierId">The supplier id.</param>
        /// <returns></returns>
        public Dictionary<string, OrderableCommodity> GetOrderableCommoditesBySupplierId(string supplierId)
        {
            Dictionary<string, OrderableCommodity> commodities = new Dictionary<string, OrderableCommodity>();
            // The supplier is not checked for null, so an unknown supplierId throws here when
            // CanOrderFrom is read.
            SupplierPoco supplierPoco = this.GetSupplierPoco(supplierId);
            if (!string.IsNullOrEmpty(supplierPoco.CanOrderFrom))
            {
                // CanOrderFrom is a comma-separated list of supplier ids. A "*" on an entry turns
                // Prompt off for that supplier. Example: "12,*15" gives 12 with Prompt true and 15
                // with Prompt false.
                string[] supplierIds = supplierPoco.CanOrderFrom.Split(",".ToCharArray());
                foreach(string id in supplierIds)
                {
                    OrderableCommodity oc = new OrderableCommodity();
                    oc.SupplierId = id.Replace("*", "").Trim();
                    SupplierPoco po = this.GetSupplierPoco(oc.SupplierId);
                    // Ids that do not resolve to a supplier, including blank entries from ",,",
                    // are skipped without an error.
                    if (po == null) continue;
                    oc.SupplierName = po.SupplierName;
                    oc.Prompt = !id.Contains("*");
                    // When an id appears more than once, the first entry wins, along with its
                    // Prompt value.
                    if(!commodities.ContainsKey(oc.SupplierId))
                        commodities.Add(oc.SupplierId, oc);
                }
            }
            // The supplier itself is always included, with no prompt. Its key is the stored
            // SupplierId, but the check uses the trimmed parameter, so whitespace in either one
            // can lead to a duplicate-key exception.
            if (!commodities.ContainsKey(supplierId.Trim()))
            {
                OrderableCommodity commodity = new OrderableCommodity();
                commodity.SupplierId = supplierPoco.SupplierId;
                commodity.SupplierName = supplierPoco.SupplierName;
                commodity.Prompt = false;
                commodities.Add(commodity.SupplierId, commodity);
            }
            return commodities;
        }
        #endregion ISupplierRepository Members

    }
}
