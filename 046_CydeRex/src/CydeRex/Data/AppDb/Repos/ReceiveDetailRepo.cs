/*
 * Reads, deletes and updates ReceiveDetail lines of a receive, using receive id plus store id for
 * whole-receive calls and receive id plus UPC for single lines. Set-level reads and deletes go
 * through Dapper and accept an optional transaction. The per-UPC update, delete and totals-only
 * calls build SqlCommand objects for stored procedures on the shared connection and take no
 * transaction. Every UpdateReceiveDetail overload funnels into the object-typed overload, which
 * adds only the parameters that are not null, so each overload decides what the procedure
 * receives.
 */
using Dapper;
using CydeRex.Data.AppDb.Tables;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using WELVANIX.Data;

namespace CydeRex.Data.AppDb.Repos
{
    public class ReceiveDetailRepo
    {
        private AppDb _db;
        /// <summary>
        /// Shared connection for every call here; the SqlCommand-based methods need it already
        /// open, while Dapper opens a closed connection for the duration of its call.
        /// </summary>
        private SqlConnection _cn;

        public ReceiveDetailRepo(SqlConnection cn, AppDb db)
        {
            _db = db;
            _cn = cn;
        }

        public List<ReceiveDetail> All(int receiveId, short storeId, SqlTransaction tx = null)
        {
            // Returns every line of the receive in that store, or an empty list when there are
            // none; passing tx lets the read see rows written earlier in the same transaction.
            return _cn.Query<ReceiveDetail>("select * from ReceiveDetail where ReceiveId=@p1 and ReceiveStoreId=@p2", new { p1 = receiveId, p2 = storeId }, tx).ToList();
        }

        public void Delete(int receiveId, int storeId, SqlTransaction tx = null)
        {
            // Removes all lines of the receive in that store in one statement; a receive with no
            // lines deletes nothing and does not fail.
            _cn.Execute("delete from ReceiveDetail where ReceiveId=@p1 and ReceiveStoreId=@p2", new { p1 = receiveId, p2 = storeId }, tx);
        }

        /// <summary>
        /// Only receive id and UPC reach the stored procedure, so storeId is not used to narrow the
        /// delete; tx is passed on.
        /// </summary>
        public void Delete(int receiveId, int storeId, string upc, SqlTransaction tx = null)
        {
            _cn.Execute("ReceiveDetail_DeleteByUpc", new { receiveId = receiveId, upc = upc }, tx, commandType: CommandType.StoredProcedure);
        }

        public List<ReceiveDetail> Where(string where, object whereParams = null, SqlTransaction tx = null)
        {
            // The caller's text follows WHERE as given, and any @names in it are bound from
            // whereParams, e.g. Where("UPC=@u", new { u = code }).
            return _cn.Query<ReceiveDetail>("SELECT * FROM ReceiveDetail WHERE " + where, whereParams, tx).ToList();
        }

        /// <summary>
        /// get receive detail by upc
        /// </summary>
        public DataTable GetReceiveDetailLineItem(int receiveId, string upc, short storeId )
        {
            // Sends the UPC with receive and store id to the same procedure that
            // ReceiveHeaderRepo.GetLineItems calls with only receive and store id.
            SqlParameter[] prms = new SqlParameter[3];
            prms[0] = new SqlParameter("@receiveId", receiveId);
            prms[1] = new SqlParameter("@storeId", storeId);
            prms[2] = new SqlParameter("@upc", upc);

            return  SqlHelper.ExecuteDataTable(_cn, CommandType.StoredProcedure, "ReceiveDetail_SelectByReceiveId",prms);
        }

        public void UpdateReceiveDetail(int receiveId, string upc)
        {
            // All ten optional values are null, so only @receiveId and @upc are sent.
            UpdateReceiveDetail(receiveId, upc,
                null, null, null, null, null, null, null, null, null, null);
        }

        public void UpdateReceiveDetail(int receiveId, string upc, decimal weight, string chargeType,
                                            decimal chargeAmount, string dealType, decimal dealAmount, decimal freeWeight)
        {
            string chrgType = null;
            decimal chrgAmt = 0.0m;
            // A null or empty charge type also drops the amount: chrgType stays null so
            // @chargeType is omitted, but chrgAmt is a non-null 0, so chargeType "" with
            // chargeAmount 5 still sends @chargeAmount = 0.
            if (chargeType != null && chargeType != "")
            {
                chrgType = chargeType;
                chrgAmt = chargeAmount;
            }

            string dlType = null;
            decimal dlAmt = 0.0m;
            // Same rule for deals: a blank dealType sends @dealAmount = 0 and no @dealType.
            if (dealType != null && dealType != "")
            {
                dlType = dealType;
                dlAmt = dealAmount;
            }
            // Weight-based update, so cases, units, freeCase and freeUnit are null and their
            // parameters are not sent.
            UpdateReceiveDetail(receiveId, upc, null, null, weight,
                                chrgType, chrgAmt, dlType, dlAmt, null, null, freeWeight);
        }

        public void UpdateReceiveDetail(int receiveId, string upc, int cases, int units, int freeCase, int freeUnit)
        {
            // Count-based update; weight, charge, deal and free weight parameters are left out.
            UpdateReceiveDetail(receiveId, upc, cases, units, null, null, null, null, null, freeCase, freeUnit, null);
        }

        public void UpdateReceiveDetail(int receiveId, string upc, decimal weight, decimal freeWeight)
        {
            UpdateReceiveDetail(receiveId, upc, null, null, weight, null, null, null, null, null, null, freeWeight);
        }

        public void UpdateReceiveDetail(int receiveId, string upc, int cases, int units,
                                            string chargeType, decimal chargeAmount,
                                            string dealType, decimal dealAmount,
                                            int freeCase, int freeUnit)
        {
            // Count-based counterpart of the weight overload, with the same blank-type rule for
            // charge and deal.
            string chrgType = null;
            decimal chrgAmt = 0.0m;
            if (chargeType != null && chargeType != "")
            {
                chrgType = chargeType;
                chrgAmt = chargeAmount;
            }

            string dlType = null;
            decimal dlAmt = 0.0m;
            if (dealType != null && dealType != "")
            {
                dlType = dealType;
                dlAmt = dealAmount;
            }

            UpdateReceiveDetail(receiveId, upc, cases, units, null,
                                chrgType, chrgAmt, dlType, dlAmt, freeCase, freeUnit, null);
        }

        /// <summary>
        /// A null argument leaves its parameter off the command; a non-null one must box exactly
        /// the cast type (int for counts, decimal for amounts and weights, string for types), or
        /// the unboxing cast throws InvalidCastException.
        /// </summary>
        public void UpdateReceiveDetail(int receiveId, string upc, object cases, object units, object weight,
                                            object chargeType, object chargeAmount,
                                            object dealType, object dealAmount,
                                            object freeCase, object freeUnit, object freeWeight)
        {
            // No Transaction is set on this command, so _cn must be open and must not have a
            // pending SqlTransaction, which SqlClient requires of every command on that
            // connection.
            using (SqlCommand command = new SqlCommand("ReceiveDetail_UpdateByUpc", _cn))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@receiveId", receiveId);
                command.Parameters.AddWithValue("@upc", upc);
                if (cases != null) command.Parameters.AddWithValue("@cases", (int)cases);
                if (units != null) command.Parameters.AddWithValue("@units", (int)units);
                if (weight != null) command.Parameters.AddWithValue("@weight", (decimal)weight);
                if (chargeType != null) command.Parameters.AddWithValue("@chargeType", (string)chargeType);
                if (chargeAmount != null) command.Parameters.AddWithValue("@chargeAmount", (decimal)chargeAmount);
                if (dealType != null) command.Parameters.AddWithValue("@dealType", (string)dealType);
                if (dealAmount != null) command.Parameters.AddWithValue("@dealAmount", (decimal)dealAmount);
                if (freeCase != null) command.Parameters.AddWithValue("@freeCase", (int)freeCase);
                if (freeUnit != null) command.Parameters.AddWithValue("@freeUnit", (int)freeUnit);
                if (freeWeight != null) command.Parameters.AddWithValue("@freeWeight", (decimal)freeWeight);

                int results = command.ExecuteNonQuery();
            }
        }

        public void DeleteReceiveDetail(int receiveId, string upc)
        {
            // Same procedure as the UPC overload of Delete, but run on a SqlCommand without a
            // transaction.
            using (SqlCommand command = new SqlCommand("ReceiveDetail_DeleteByUpc", _cn))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@receiveId", receiveId);
                command.Parameters.AddWithValue("@upc", upc);

                int results = command.ExecuteNonQuery();
            }
        }

        public void UpdateReceiveDetailTotalsOnly(int receiveId, string upc, decimal cost, decimal retail)
        {
            // Writes cost and retail for one UPC line, under the same open-connection,
            // no-transaction conditions as the other command-based methods.
            using (SqlCommand command = new SqlCommand("ReceiveDetail_UpdateByUpcTotalsOnly", _cn))
            {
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
