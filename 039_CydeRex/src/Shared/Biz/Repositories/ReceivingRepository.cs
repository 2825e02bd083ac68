/*
 * Runs receiving-document stored procedures and returns their results as DataTables or DataSets.
 * These cover header searches, line items for inbound receipts or outbound returns, duplicate
 * invoice checks, report data and UPC lookups. Every method opens its own connection from
 * Utils.NewConnection and disposes it before returning. Most use the ConnectionType property, but
 * the header search always goes to the Hq connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WELVANIX.Data;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Biz.Repositories
{
	public interface ISharedReceivingRepository
	{
		ConnectionType ConnectionType { get; set; }

	  DataTable GetReceiveHeaders(DateTime startDate, DateTime endDate, bool includeOpen, bool includeClosed, bool includeReconciled, bool includeAtHq, string supplierId);
	  DataSet GetLineItems(int receiveId, short storeId, ReceivingDocType docType);
	  DataTable GetDuplicateInvoiceNumbers(string supplierId, string invoiceNumber, int receiveIdToExclude, ref string suggestedInvoiceNumber);
	  DataSet GetReceivingReportDataset(int receiveId, short storeId);
	  DataTable GetReceiveDetailByUpc(string upc);
	  DataTable GetReturnDetailByUpc(string upc);
	}

	internal class ReceivingRepository : ISharedReceivingRepository
	{
		private string _appContext = null;

		public ReceivingRepository(ConnectionType connectionType, string appContext)
		{
			ConnectionType = connectionType;
			_appContext = appContext;
		}

		#region ConnectionType

		public ConnectionType ConnectionType { get; set; }

		#endregion

	  #region For Mobile
	  public DataTable GetReceiveHeaders(DateTime startDate, DateTime endDate, bool includeOpen, bool includeClosed, bool includeReconciled, bool includeAtHq, string supplierId)
	  {
	    // Uses ConnectionType.Hq rather than the ConnectionType property, so changing the property
	    // does not redirect this search.
	    using (var conn = Utils.NewConnection(ConnectionType.Hq))
	    {
	      var parameters = new SqlParameter[]
	      { 
					new SqlParameter("@startDate", startDate),
          new SqlParameter("@endDate", endDate),
          new SqlParameter("@includeOpen", includeOpen),
          new SqlParameter("@includeClosed", includeClosed), 
          new SqlParameter("@includeReconciled", includeReconciled),
          new SqlParameter("@includeAtHq", includeAtHq),
          new SqlParameter("@supplierId", supplierId)
	      };

	      // The date range, the four include flags and supplierId are handed to the procedure
	      // unchanged; no filtering happens in this method.
	      var table = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure, "ReceiveHeader_Search", parameters);
	      return table;
	    }
	  }

	  public DataSet GetLineItems(int receiveId, short storeId, ReceivingDocType docType)
	  {
	    using (var conn = Utils.NewConnection(ConnectionType))
	    {
	      var storedProc = string.Empty;
	      var parameters = new SqlParameter[]
	      {
          new SqlParameter("@receiveId", receiveId),
          new SqlParameter("@storeId", storeId)
	      };

	      // Inbound reads ReceiveDetail rows and Outbound reads ReturnDetail rows for the same
	      // receiveId and storeId. The single result table is then wrapped in a new DataSet.
	      if (docType == ReceivingDocType.Inbound)
	        storedProc = "ReceiveDetail_SelectByReceiveId";
	      else if (docType == ReceivingDocType.Outbound)
	        storedProc = "ReturnDetail_SelectByReceiveId";

	      var table = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure, storedProc, parameters);
	      var dataset = new DataSet();
	      dataset.Tables.Add(table);
	      return dataset;
      }
    }

    public DataTable GetDuplicateInvoiceNumbers(string supplierId, string invoiceNumber, int receiveIdToExclude, 
        ref string suggestedInvoiceNumber)
    {
      using (var conn = Utils.NewConnection(ConnectionType))
      {
        var parameters = new SqlParameter[]
        {
          new SqlParameter("@supplierId", supplierId),
          new SqlParameter("@invoiceNumber", invoiceNumber),
          new SqlParameter("@receiveIdToExclude", receiveIdToExclude),
          new SqlParameter("@suggestedInvoiceNumber", System.Data.SqlDbType.VarChar, 50),
        };

        // The fourth parameter is a VarChar(50) output, so the procedure can hand back a proposed
        // invoice number alongside the duplicate rows.
        parameters[3].Direction = ParameterDirection.Output;

        var table = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure, 
            "ReceiveHeader_SearchDuplicateInvoiceNumberBySupplierIdInvoiceNumber", parameters);
        
        // Output values are read only after ExecuteDataTable has consumed the results. The ref
        // argument is overwritten only when a non-null value came back; otherwise the caller's
        // value is kept.
        if (parameters[3].Value != DBNull.Value)
          suggestedInvoiceNumber = parameters[3].Value.ToString();

        return table;
      }
    }
    #endregion

	  #region Report
		public DataSet GetReceivingReportDataset(int receiveId, short storeId)
		{
			using (var conn = Utils.NewConnection(ConnectionType))
			{
				var storedProc = "ReceiveHeader_SelectForReportByReceiveIdStoreId";
				var parameters = new SqlParameter[]
      			{
        			new SqlParameter("@receiveId", receiveId), 
					new SqlParameter("@storeId", storeId),
				};

				var dataset = SqlHelper.ExecuteDataset(conn, CommandType.StoredProcedure, storedProc, parameters);
				// The procedure must return at least three result sets in header, receive detail,
				// return detail order. Fewer sets throw on the index, and the names set here let
				// the tables be looked up by name.
				dataset.Tables[0].TableName = "ReceiveHeader";
				dataset.Tables[1].TableName = "ReceiveDetail";
				dataset.Tables[2].TableName = "ReturnDetail";

				return dataset;
			}
		}
		#endregion

    public DataTable GetReceiveDetailByUpc(string upc)
    {
      using (var conn = Utils.NewConnection(ConnectionType))
      {
        var parameters = new SqlParameter[]
          {
            new SqlParameter("@upc", upc)
          };

        // Returns receive detail lines for the UPC together with their header information;
        // GetReturnDetailByUpc below does the same lookup for returns.
        var table = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure, "ReceiveDetail_SelectByUpcWithHeaderInfo", parameters);
        return table;
      }
    }

    public DataTable GetReturnDetailByUpc(string upc)
    {
      using (var conn = Utils.NewConnection(ConnectionType))
      {
        var parameters = new SqlParameter[]
          {
            new SqlParameter("@upc", upc)
          };

        var table = SqlHelper.ExecuteDataTable(conn, CommandType.StoredProcedure, "ReturnDetail_SelectByUpcWithHeaderInfo", parameters);
        return table;
      }
    }
	}
}
