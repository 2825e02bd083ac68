/*
 * Reads cost adjustment type master data, either the whole table as a DataTable or one entity by
 * its key, from the database that ConnectionType selects, which is Hq by default.
 */
using System.Data;
using System.Data.SqlClient;

using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Data;
using WELVANIX.Framework;

namespace CydeRex.Shared.Biz.Repositories
{
	public class CostAdjustmentTypeMasterRepository : ISharedCostAdjustmentTypeMasterRepository
	{
		public ConnectionType ConnectionType { get; set; }

		public CostAdjustmentTypeMasterRepository()
		{ 
			ConnectionType = ConnectionType.Hq;
		}

		public CostAdjustmentTypeMasterRepository(ConnectionType connectionType)
		{
			ConnectionType = connectionType;
		}

		public System.Data.DataTable GetAll()
		{
			using (var myConnection = Utils.NewConnection(ConnectionType))
			{
				string myQry = "SELECT * FROM CostAdjustmentTypeMaster";
				return SqlHelper.ExecuteDataTable(myConnection, CommandType.Text, myQry);
			}
		}

		/// <summary>
		/// Builds the entity with the type string as its primary key and fills it in place.
		/// FetchEntity's bool result is ignored, so an unknown type still returns an entity, one
		/// with no data loaded.
		/// </summary>
		public CostAdjustmentTypeMasterEntity GetByCostAdjustmentType(string costAdjustmentType)
		{
			using (var adapter = Utils.NewAdapter(ConnectionType))
			{
				var entity = new CostAdjustmentTypeMasterEntity(costAdjustmentType);
				adapter.FetchEntity(entity);
				return entity;
			}
		}
	}
}
