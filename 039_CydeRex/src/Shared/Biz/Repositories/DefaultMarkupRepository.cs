namespace CydeRex.Shared.Biz.Repositories
{
	#region Using Directives
	
		using System.Data.SqlClient;
		using WELVANIX.Data;
	using System.Data;
		using CydeRex.Shared.Dal;
		using CydeRex.Shared.Dal.DatabaseSpecific;
		using CydeRex.Shared.Dal.EntityClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Store.Biz;
	
	#endregion

	/// <summary>
	/// Helper class for common DefaultMarkup related DB queries
	/// </summary>
	public class DefaultMarkupRepository : ISharedDefaultMarkupRepository
	{
		public ConnectionType ConnectionType { get; set; }
		
		public DefaultMarkupRepository(ConnectionType connectionType)
		{
			this.ConnectionType = connectionType;
		}

		/// <summary>
		/// Fetches data from DefaultMarkup, Department tables
		/// </summary>
		/// <returns></returns>
		public DataTable GetAll()
		{
			using (SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				// The inner join drops markup rows whose department no longer exists, and rows
				// come back ordered by department id.
				string sql = @" 
				select dm.DepartmentId, d.DepartmentName, dm.Markup, dm.Comments from defaultmarkup dm
					inner join department d on 
						d.departmentid = dm.departmentid
					order by dm.departmentid";

				DataTable data = SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);

				return data;
			}
		}

		/// <summary>
		/// Fetches a DefaultMarkupEntity
		/// </summary>
		/// <param name="departmentId">id of the row to fetch</param>
		/// <returns></returns>
		public DefaultMarkupEntity GetByDepartmentId(short departmentId)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				PersistanceManager pm = new PersistanceManager(da);
				// The entity is keyed on department id alone, so there is at most one default
				// markup per department.
				DefaultMarkupEntity entity = new DefaultMarkupEntity(departmentId);
				pm.FetchEntity(entity);

				return entity;
			}
		}

		/// <summary>
		/// save a DefaultMarkupEntity
		/// </summary>
		/// <param name="defMarkup"></param>
		public void SaveEntity(DefaultMarkupEntity defMarkup)
		{
			bool refetch = false;
			// Saves without refetching, so values the database sets on save are not reloaded into
			// the entity.
			SaveEntity(defMarkup, refetch);
		}

		/// <summary>
		/// save a DefaultMarkupEntity
		/// </summary>
		/// <param name="defMarkup"></param>
		public void SaveEntity(DefaultMarkupEntity defMarkup, bool refetch)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				PersistanceManager pm = new PersistanceManager(da);
				pm.SaveEntity(defMarkup, refetch);
			}
		}
		
		/// <summary>
		/// delete based on DepartmentId
		/// </summary>
		/// <param name="departmentId"></param>
		public void DeleteByDepartmentId(short departmentId)
		{
			using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				// Deletes by primary key without fetching first; the department needs no existing
				// markup row beforehand.
				DefaultMarkupEntity entity = new DefaultMarkupEntity(departmentId);
				PersistanceManager pm = new PersistanceManager(da);
				pm.DeleteEntity(entity);
			}
		}
	}
}
