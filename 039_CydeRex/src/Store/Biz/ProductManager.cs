/*
 * Fetches allowance rows for an item by calling one of two stored procedures through SqlHelper on
 * a connection the caller supplies. Each overload builds a parameter array in which a day window
 * of -1 is sent as DBNull. The two-argument form passes -1 for both windows. Giving a supplier id
 * selects the supplier-specific procedure.
 */
using System.Data;
using System.Data.SqlClient;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;
using WELVANIX.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;

using WELVANIX.Framework;
using log4net;
using jalleRix.Store.Biz;


namespace CydeRex.Store.Biz
{
	public class ProductManager
	{
        public ProductManager() { }

        /// <summary>
        /// Passes -1 for both windows, so both day parameters reach the procedure as DBNull.
        /// </summary>
        public static DataTable GetAllowancesForItem(string upc, SqlConnection cn)
        {
            return GetAllowancesForItem(upc, -1, -1, cn);
        }

        public static DataTable GetAllowancesForItem(string upc, int startingInDays, int expiringInDays, SqlConnection cn)
        {
            var delivered = new SqlParameter[3];
            delivered[0] = new SqlParameter("@upc", upc);
            // Starts as DBNull and is replaced only when a real count is given; for example,
            // startingInDays 7 sends 7, while -1 leaves DBNull.
            delivered[1] = new SqlParameter("@startingInDays", System.DBNull.Value);
            if( startingInDays != -1)
                delivered[1].Value = startingInDays;
            delivered[2] = new SqlParameter("@expiringInDays", System.DBNull.Value);
            if (expiringInDays != -1)
                delivered[2].Value = expiringInDays;

            return WELVANIX.Data.SqlHelper.ExecuteDataTable(cn, CommandType.StoredProcedure,
                "s3_procAllowanceSelectByStartingEnding", delivered);
        }

        /// <summary>
        /// Supervisor 5.
        /// Only JalbeRa partners have support for allowance data, so the supplier id requirement
        /// won't always be relevant.
        /// </summary>
        /// <param name="supplierId"></param>
        /// <param name="upc"></param>
        /// <param name="startingInDays"></param>
        /// <param name="expiringInDays"></param>
        /// <param name="cn"></param>
        /// <returns></returns>
        public static DataTable GetAllowancesForItem(string supplierId, string upc, int startingInDays, int expiringInDays, SqlConnection cn)
        {
            // Follows the same pattern as the three-parameter overload, with the supplier id first
            // in the array. Only -1 counts as absent: 0 or any other negative is passed through as
            // a value.
            var delivered = new SqlParameter[4];
            delivered[0] = new SqlParameter("@supplierId", supplierId);
            delivered[1] = new SqlParameter("@upc", upc);
            delivered[2] = new SqlParameter("@startingInDays", System.DBNull.Value);
            if (startingInDays != -1)
                delivered[2].Value = startingInDays;
            delivered[3] = new SqlParameter("@expiringInDays", System.DBNull.Value);
            if (expiringInDays != -1)
                delivered[3].Value = expiringInDays;

            return WELVANIX.Data.SqlHelper.ExecuteDataTable(cn, CommandType.StoredProcedure,
                "s3_procAllowanceSelectBySupplierStartingEnding", delivered);
        }
    }
}
