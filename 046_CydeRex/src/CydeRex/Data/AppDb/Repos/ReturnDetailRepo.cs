/*
 * Reads, deletes and updates ReturnDetail lines of a receive in the same way as the receive detail
 * repository. Set-level reads and deletes run through Dapper with an optional transaction. Per-UPC
 * updates and deletes call stored procedures through SqlCommand on the shared connection, without
 * a transaction. Both typed UpdateReturnDetail overloads forward to the object-typed one, which
 * sends only the non-null values.
 */
using Dapper;
using CydeRex.Data.AppDb.Tables;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;

namespace CydeRex.Data.AppDb.Repos {
    public class ReturnDetailRepo {
        private AppDb _db;
        private SqlConnection _cn;

        public ReturnDetailRepo(SqlConnection cn, AppDb db) {
            _db = db;
            _cn = cn;
        }

        public List<ReturnDetail> All(int receiveId, short storeId, SqlTransaction tx = null) {
            // Returns all return lines for the receive and store, or an empty list when there are
            // none.
            return _cn.Query<ReturnDetail>("select * from ReturnDetail where ReceiveId=@p1 and ReceiveStoreId=@p2", new { p1 = receiveId, p2 = storeId }, tx).ToList();
        }

        public void Delete(int receiveId, int storeId, SqlTransaction tx = null) {
            _cn.Execute("delete from ReturnDetail where ReceiveId=@p1 and ReceiveStoreId=@p2", new { p1 = receiveId, p2 = storeId }, tx);
        }

        /// <summary>
        /// The stored procedure is keyed only by receive id and UPC, so storeId is not used.
        /// </summary>
        public void Delete(int receiveId, int storeId, string upc, SqlTransaction tx = null) {
            _cn.Execute("ReturnDetail_DeleteByUpc", new { receiveId = receiveId, upc = upc }, tx, commandType: CommandType.StoredProcedure);
        }

        /// <summary>
        /// Fetches one UPC line by passing receive, store and UPC to the return detail select
        /// procedure.
        /// </summary>
        public DataTable GetReturnDetailLineItem(int receiveId, string upc, short storeId) {
            var prms = new SqlParameter[3];
            prms[0] = new SqlParameter("@receiveId", receiveId);
            prms[1] = new SqlParameter("@storeId", storeId);
            prms[2] = new SqlParameter("@upc", upc);
            var receiveDetail = WELVANIX.Data.SqlHelper.ExecuteDataTable(_cn, CommandType.StoredProcedure, "ReturnDetail_SelectByReceiveId", prms);
            return receiveDetail;
        }

        public void UpdateReturnDetail(int receiveId, string upc, decimal weight) {
            // Weight-only update: cases and units are null, so only @weight is added after the
            // keys.
            UpdateReturnDetail(receiveId, upc, null, null, weight);
        }

        public void UpdateReturnDetail(int receiveId, string upc, int cases, int units) {
            // Count-only update: weight is null, so @weight is not sent.
            UpdateReturnDetail(receiveId, upc, cases, units, null);
        }

        /// <summary>
        /// A null argument leaves its parameter off the command; a non-null one must box exactly
        /// int for cases and units or decimal for weight, or the cast throws InvalidCastException.
        /// </summary>
        public void UpdateReturnDetail(int receiveId, string upc, object cases, object units, object weight) {
            // The command has no Transaction set, so _cn must be open and have no pending
            // SqlTransaction.
            using (SqlCommand command = new SqlCommand("ReturnDetail_UpdateByUpc", _cn)) {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@receiveId", receiveId);
                command.Parameters.AddWithValue("@upc", upc);
                if (cases != null) command.Parameters.AddWithValue("@cases", (int)cases);
                if (units != null) command.Parameters.AddWithValue("@units", (int)units);
                if (weight != null) command.Parameters.AddWithValue("@weight", (decimal)weight);

                int results = command.ExecuteNonQuery();
            }
        }

        public void DeleteReturnDetail(int receiveId, string upc) {
            // Calls the same procedure as the UPC overload of Delete, but on a SqlCommand with no
            // transaction.
            using (SqlCommand command = new SqlCommand("ReturnDetail_DeleteByUpc", _cn)) {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@receiveId", receiveId);
                command.Parameters.AddWithValue("@upc", upc);

                int results = command.ExecuteNonQuery();
            }
        }

        public void UpdateReturnDetailTotalsOnly(int receiveId, string upc, decimal cost, decimal retail) {
            // Writes cost and retail for one UPC return line through the totals-only procedure,
            // under the same connection conditions as the other commands.
            using (SqlCommand command = new SqlCommand("ReturnDetail_UpdateByUpcTotalsOnly", _cn)) {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@receiveId", receiveId);
                command.Parameters.AddWithValue("@upc", upc);
                command.Parameters.AddWithValue("@cost", cost);
                command.Parameters.AddWithValue("@retail", retail);

                int results = command.ExecuteNonQuery();
            }
        }
    }
}
