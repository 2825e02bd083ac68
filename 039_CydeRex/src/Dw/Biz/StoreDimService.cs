/*
 * Reads store-dimension data from the Dw connection by default, or from another connection passed
 * to the constructor. Each method builds a new StoreDimRepository with the current ConnectionType
 * and returns its result as-is. GetEntityBy and GetBy take the same store key but return different
 * shapes: an entity or a DataTable.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Biz.Repositories;
using CydeRex.Dw.Dal.DatabaseSpecific;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.HelperClasses;
using System.Data;
using System.Data.SqlClient;
using WELVANIX.Data;

namespace CydeRex.Dw.Biz
{
	public class StoreDimService : DwBizService
	{
		#region Constructor

		public StoreDimService() { }

		public StoreDimService(ConnectionType connectionType)
		{
			ConnectionType = connectionType;
		}
		#endregion //Constructor

		#region GetEntityBy(storeKey) - StoreDimEntity

		/// <summary>
		/// Gets the entity by store key.
		/// </summary>
		/// <param name="storeKey">The store key.</param>
		/// <returns></returns>
		public StoreDimEntity GetEntityBy(short storeKey)
		{
			// Returns a typed StoreDimEntity; GetBy below takes the same key and returns a
			// DataTable instead.
			IStoreDimRepository storeDimRepository = new StoreDimRepository(this.ConnectionType);
			return storeDimRepository.GetEntityBy(storeKey);
		}
		#endregion //GetEntityBy(storeKey) - StoreDimEntity

		/// <summary>
		/// Gets all.
		/// </summary>
		/// <returns></returns>
		public DataTable GetAll()
		{
			IStoreDimRepository storeDimRepository = new StoreDimRepository(this.ConnectionType);
			return storeDimRepository.GetAll();
		}

		/// <summary>
		/// Gets the by.
		/// </summary>
		/// <param name="storeKey">The store key.</param>
		/// <returns></returns>
		public DataTable GetBy(short storeKey)
		{
			// Returns the same store key's data as a DataTable, as GetAll does, and not as an
			// entity.
			IStoreDimRepository storeDimRepository = new StoreDimRepository(this.ConnectionType);
			return storeDimRepository.GetBy(storeKey);
		}
	}
}
