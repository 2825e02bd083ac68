using System;
using System.Data;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.EntityClasses;
	using CydeRex.Shared.Dal.DatabaseSpecific;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using WELVANIX.Data;
using System.Data.SqlClient;

namespace CydeRex.Shared.Biz.Repositories
{
	/// <summary>
	/// Helper class for common LabelReportDef related DB queries
	/// </summary>
	public class LabelReportDefRepository : ISharedLabelReportDefRepository
	{
		/// <summary>
		/// Holds the connection target; the public property is named Context rather than
		/// ConnectionType.
		/// </summary>
		private ConnectionType _context;
		
		public ConnectionType Context 
		{
			get { return _context; }
			set { _context = value; }
		}
		
		public LabelReportDefRepository(ConnectionType context)
		{
			this._context = context;
		}
		
		/// <summary>
		/// Gets all records from LabelReportDef IN NO PARTICULAR ORDER
		/// </summary>
		/// <returns></returns>
		public DataTable GetAll()
		{
			using (SqlConnection cn = Utils.NewConnection(_context))
			{
				// No ORDER BY, so callers must sort if order matters.
				string query = @"
SELECT
    OutputType
    ,ReportName
    ,LabelSize
    ,RowsPerPage
    ,ColsPerPage
    ,Disabled
FROM 
    LabelReportDef";

				return SqlHelper.ExecuteDataTable(cn, CommandType.Text, query);
			}
		}
	    
		/// <summary>
		/// Gets a record from LabelReportDef by OutputType and ReportName.
		/// </summary>
		/// <returns></returns>
		public LabelReportDefEntity GetByTypeAndName(string outputType, string reportName)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this._context))
			{
				// Keys are trimmed before lookup, so padded input matches stored values; a null
				// name throws here.
				LabelReportDefEntity entity = new LabelReportDefEntity(outputType.Trim(), reportName.Trim());
				da.FetchEntity(entity);
				return entity;
			}
		}
	    
		/// <summary>
		/// Saves an entity to LabelReportDef.
		/// </summary>
		/// <param name="lrd"></param>
		public void SaveEntity(LabelReportDefEntity lrd)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this._context))
			{
				da.SaveEntity(lrd);
			}
		}
		
		/// <summary>
		/// Deletes record from LabelReportDef by OutputType and ReportName
		/// </summary>
		/// <param name="outputType"></param>
		/// <param name="reportName"></param>
		public void DeleteByTypeAndName(string outputType, string reportName)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this._context))
			{
				// Unlike the lookup, keys are not trimmed here, so padded input may delete
				// nothing.
				LabelReportDefEntity entity = new LabelReportDefEntity(outputType, reportName);
				da.DeleteEntity(entity);
			}
		}
	}
}
