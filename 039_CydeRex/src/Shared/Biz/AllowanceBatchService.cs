using System;
using System.Data;
using System.Data.SqlClient;
using WELVANIX.Data;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// Searches of supplier allowance batches for the batch list: each batch with its supplier, its DSD
    /// flag and its item count. Expired batches (ended before today) and DSD or non-DSD suppliers'
    /// batches are left out unless their flag is set.
    /// </summary>
    public class AllowanceBatchService : SharedBizService
    {
        public DataTable GetAll(bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            return Find(null, null, includeExpired, includeDsd, includeNonDsd);
        }

        public DataTable FindByDescription(string description, bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            return Find("h.Description LIKE '%' + @search + '%'", description, includeExpired, includeDsd, includeNonDsd);
        }

        public DataTable FindByUpc(string upc, bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            return Find("EXISTS (SELECT 1 FROM AllowanceBatchDetail d WHERE d.BatchId = h.BatchId AND d.Upc = @search)", WELVANIX.Common.StringUtils.ExpandUpc(upc), includeExpired, includeDsd, includeNonDsd);
        }

        public DataTable FindByBatchId(int batchId, bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            return Find("h.BatchId = @search", batchId, includeExpired, includeDsd, includeNonDsd);
        }

        public DataTable FindBySupplierId(string supplierId, bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            return Find("h.SupplierId = @search", supplierId, includeExpired, includeDsd, includeNonDsd);
        }

        private DataTable Find(string condition, object search, bool includeExpired, bool includeDsd, bool includeNonDsd)
        {
            string sql = @"SELECT
	h.BatchId
	,h.Description
	,h.SupplierId
	,s.SupplierName
	,h.AllowanceStartDate
	,h.AllowanceEndDate
	,h.HostCreated
	,h.HostKey
	,ISNULL(s.IsDsd, 0) AS IsDsd
	,(SELECT COUNT(*) FROM AllowanceBatchDetail d WHERE d.BatchId = h.BatchId) AS ItemCount
FROM
	AllowanceBatchHeader h
LEFT OUTER JOIN Supplier s ON
	s.SupplierId = h.SupplierId
WHERE
	(@includeExpired = 1 OR h.AllowanceEndDate >= @today)
	AND (@includeDsd = 1 OR ISNULL(s.IsDsd, 0) = 0)
	AND (@includeNonDsd = 1 OR ISNULL(s.IsDsd, 0) = 1)" + (condition == null ? "" : @"
	AND " + condition) + @"
ORDER BY
	h.BatchId DESC";
            using (SqlConnection connection = Utils.NewConnection(ConnectionType))
            {
                return SqlHelper.ExecuteDataTable(connection, CommandType.Text, sql,
                    new SqlParameter("@search", search ?? DBNull.Value),
                    new SqlParameter("@includeExpired", includeExpired),
                    new SqlParameter("@includeDsd", includeDsd),
                    new SqlParameter("@includeNonDsd", includeNonDsd),
                    new SqlParameter("@today", DateTime.Today));
            }
        }
    }
}
