/*
 * Reads and saves the department hierarchy, where a major department (MajorDepartment table,
 * MajorDepartmentEntity) groups subdepartments (Department table, DepartmentEntity) through
 * MajorDepartmentId. Some methods return plain DataTables through SqlHelper on a connection from
 * Utils.NewConnection. Others work with LLBLGen entities through a DataAccessAdapter from
 * Utils.NewAdapter. Every method picks its database from ConnectionType at call time and disposes
 * its connection or adapter before returning, so nothing is held between calls.
 */
namespace CydeRex.Shared.Biz.Repositories
{
	#region Using Directives
	
		using System.Data.SqlClient;
		using WELVANIX.Data;
	using System.Data;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.DatabaseSpecific;
	using CydeRex.Shared.Dal.EntityClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	
	#endregion

	/// <summary>
	/// Helper class for common Department related DB queries
	/// </summary>
	public class DepartmentRepository : ISharedDepartmentRepository
	{
		/// <summary>
		/// Read on every call, so changing it sends later queries of this instance to another
		/// database.
		/// </summary>
		public ConnectionType ConnectionType { get; set; }
		
		public DepartmentRepository(ConnectionType connectionType)
		{
			this.ConnectionType = connectionType;
		}

		/// <summary>
		/// Fetches the major Department tables.
		/// </summary>
		/// <returns>DataTable containing the query's results</returns>
		public DataTable GetDepartments()
		{
			using(SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				string sql = "SELECT * FROM MajorDepartment";

				DataTable data = WELVANIX.Data.SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);

				return data;
			}
		}
		
		/// <summary>
		/// Fetches the subdepartments.
		/// </summary>
		/// <returns>DataTable containing the query's results</returns>
		public DataTable GetSubDepartments()
		{
			using(SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				// Returns only the id and name columns, unlike GetDepartments, which returns every
				// column.
				string sql = "SELECT DepartmentId, DepartmentName FROM Department";

				DataTable data = WELVANIX.Data.SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql);

				return data;
			}
		}
		
		/// <summary>
		/// Fetches the department entities
		/// </summary>
		/// <returns></returns>
		public EntityCollection<MajorDepartmentEntity> GetDepartmentEntities()
		{
			using(DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				EntityCollection<MajorDepartmentEntity> c = new EntityCollection<MajorDepartmentEntity>();
				// A null filter fetches every MajorDepartment row with no WHERE clause.
				IRelationPredicateBucket filter = null;
				da.FetchEntityCollection(c, filter);
				return c;
			}
		}
		
		public MajorDepartmentEntity GetDepartmentEntity(short departmentId, bool includeSubdepartments)
		{
			using(DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				MajorDepartmentEntity entity = new MajorDepartmentEntity(departmentId);
				// The path is rooted at MajorDepartmentEntity; left empty, the fetch loads only
				// the department's own row.
				IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.MajorDepartmentEntity);
				
				// With the flag set, the same FetchEntity call also loads the department's
				// subdepartments into the entity.
				if(includeSubdepartments)
					prefetch.Add(MajorDepartmentEntity.PrefetchPathDepartment);
				
				// The boolean result of FetchEntity is discarded, so when no row has this id the
				// caller gets back an unfilled entity and must check the entity itself.
				da.FetchEntity(entity, prefetch);
				return entity;
			}
		}
		
		public EntityCollection<DepartmentEntity> GetSubdepartmentEntities()
		{
			using(DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				EntityCollection<DepartmentEntity> c = new EntityCollection<DepartmentEntity>();
				IRelationPredicateBucket filter = null;
				
				da.FetchEntityCollection(c, filter);

				return c;
			}
		}
		
		/// <summary>
		/// Fetches subdepartments for the specified department.
		/// </summary>
		/// <returns>DataTable containing the query's results</returns>
		public DataTable GetSubDepartmentsByDepartmentId(short departmentId)
		{
			using(SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				string sql = "SELECT * FROM Department WHERE MajorDepartmentId = @p1";

				SqlParameter[] p = new SqlParameter[1];
				// A short argument makes this a SmallInt parameter, the same type the entity
				// constructors take for ids.
				p[0] = new SqlParameter("@p1", departmentId);

				DataTable data = WELVANIX.Data.SqlHelper.ExecuteDataTable(cn, CommandType.Text, sql, p);

				return data;
			}
		}

		public DepartmentEntity GetSubdepartmentEntity(short subdepartmentId, bool includeParentDepartment)
		{
			using(DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
			{
				DepartmentEntity entity = new DepartmentEntity(subdepartmentId);
				IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.DepartmentEntity);
				
				// When set, the parent MajorDepartmentEntity is loaded alongside the subdepartment
				// in the same fetch.
				if(includeParentDepartment)
					prefetch.Add(DepartmentEntity.PrefetchPathMajorDepartment);
				
				da.FetchEntity(entity, prefetch);
				return entity;
			}
		}

		public void SaveDepartmentEntity(MajorDepartmentEntity entity)
		{
			// Passing true refetches the row after saving, so values set by the database appear on
			// the entity; SaveSubDepartmentEntity uses the overload without this flag.
			using (DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
				da.SaveEntity(entity, true);
		}
		
		public void SaveSubDepartmentEntity(DepartmentEntity entity)
		{
			using(DataAccessAdapter da = Utils.NewAdapter(this.ConnectionType))
				da.SaveEntity(entity);
		}
		
		/// <summary>
		/// Gets the number of items in the subdepartment.  Used to ensure a subdepartment is safe for deletion.
		/// </summary>
		/// <param name="subdepartmentId">Subdepartment Id</param>
		/// <returns>Number of items in the sub-department</returns>
		public int GetNumberOfItemsInSubdepartment(short subdepartmentId)
		{
			using(SqlConnection cn = Utils.NewConnection(this.ConnectionType))
			{
				// NOLOCK lets the count run without waiting on locks held by other transactions; a
				// result of 0 is what the summary calls safe for deletion.
				string sql = "SELECT COUNT(*) FROM Product WITH (NOLOCK) WHERE DepartmentId = @p1";

				SqlParameter[] p = new SqlParameter[1];
				p[0] = new SqlParameter("@p1", subdepartmentId);

				object scalar = WELVANIX.Data.SqlHelper.ExecuteScalar(cn, CommandType.Text, sql, p);

				// COUNT(*) comes back as a SQL int, so the unboxing cast to int matches it.
				return (int)scalar;
			}
		}
	}
}
