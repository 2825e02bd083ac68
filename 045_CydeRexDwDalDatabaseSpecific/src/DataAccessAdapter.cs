using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;

namespace CydeRex.Dw.Dal.DatabaseSpecific
{
	/// <summary>
	/// Data access adapter class, which controls the complete database interaction with the database for all objects.
	/// </summary>
	/// <remarks>Use a DataAccessAdapter object solely per thread, and per connection. A DataAccessAdapter object contains 1 active connection
	/// and no thread-access scheduling code. This means that you need to create a new DataAccessAdapter object if you want to utilize
	/// in multiple threads a connection to the database.</remarks>
	public partial class DataAccessAdapter : DataAccessAdapterBase
	{
		/// <summary>CTor</summary>
		/// <param name="connectionString">The connection string to use when connecting to the database.</param>
		/// <param name="keepConnectionOpen">when true, the DataAccessAdapter will not close an opened connection. Use this for multi action usage.</param>
		/// <param name="catalogNameUsageSetting">Configures this data access adapter object how to threat catalog names in persistence information.</param>
		/// <param name="catalogNameToUse">The name to use if catalogNameUsageSetting is set to ForceName. Ignored otherwise.</param>
		public DataAccessAdapter(string connectionString, bool keepConnectionOpen, CatalogNameUsage catalogNameUsageSetting, string catalogNameToUse)
			: base(connectionString, keepConnectionOpen, catalogNameUsageSetting, catalogNameToUse)
		{
		}

		/// <summary>Creates a new physical connection object.</summary>
		/// <param name="connectionString">Connectionstring to use for the new connection object</param>
		/// <returns>IDbConnection implementing connection object.</returns>
		protected override DbConnection CreateNewPhysicalConnection(string connectionString)
		{
			return new SqlConnection(connectionString);
		}

		/// <summary>Creates a new Dynamic Query engine object and passes in the defined catalog/schema overwrite hashtables.</summary>
		protected override DynamicQueryEngineBase CreateDynamicQueryEngine()
		{
			return new DynamicQueryEngine();
		}

		/// <summary>Gets the persistence info of the field passed in.</summary>
		/// <param name="field">The field which persistence info has to be obtained</param>
		/// <returns>the persistence info of the field</returns>
		protected override IFieldPersistenceInfo GetFieldPersistenceInfo(IEntityFieldCore field)
		{
			return PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfo(field.ContainingObjectName, field.Name);
		}

		/// <summary>Gets the persistence infos of the fields of the entity with the name passed in.</summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <returns>the persistence infos, in field index order</returns>
		protected override IFieldPersistenceInfo[] GetFieldPersistenceInfos(string entityName)
		{
			return PersistenceInfoProviderSingleton.GetInstance().GetFieldPersistenceInfos(entityName);
		}
	}
}
