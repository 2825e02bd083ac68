/*
 * Returns PriceMethod rows as DataTables through SqlHelper. Each method opens its own
 * SqlConnection from Utils.NewConnection with the current ConnectionType, and the using block
 * disposes it after the table is filled. One query returns the whole table, and three others
 * return only the rows whose usage flag allows a price batch, a coupon or an item.
 */
using System.Data;
using System.Data.SqlClient;

using WELVANIX.Data;

namespace CydeRex.Shared.Biz.Repositories
{
    public class PriceMethodRepository : ISharedPriceMethodRepository
    {
        private ConnectionType _connectionType;
        /// <summary>
        /// The connection type is read on every call, so setting it changes where later queries
        /// run.
        /// </summary>
        public ConnectionType ConnectionType
        {
            get { return _connectionType; }
            set { _connectionType = value; }
        }

        public PriceMethodRepository(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        public DataTable GetAll()
        {
            using (SqlConnection cn = Utils.NewConnection(ConnectionType))
            {
                // SELECT * means the DataTable's columns follow the table's current schema.
                string sql = "SELECT * FROM PriceMethod";
                return SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);
            }
        }
        public DataTable GetForPriceBatch()
        {
            using (SqlConnection cn = Utils.NewConnection(ConnectionType))
            {
                // Only rows with the flag set to 1 are returned; rows where it is 0 or NULL are
                // left out.
                string sql = "SELECT * FROM PriceMethod WHERE AllowForPriceBatch=1";
                return SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);
            }
        }
        public DataTable GetForCoupon()
        {
            using (SqlConnection cn = Utils.NewConnection(ConnectionType))
            {
                // This uses the same flag-equals-1 filter, on the coupon column.
                string sql = "SELECT * FROM PriceMethod WHERE AllowForCoupon=1";
                return SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);
            }
        }
        public DataTable GetForItem()
        {
            using (SqlConnection cn = Utils.NewConnection(ConnectionType))
            {
                // This uses the same filter, on the item column.
                string sql = "SELECT * FROM PriceMethod WHERE AllowForItem=1";
                return SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);
            }
        }
    }
}
