/*
 * Fetches one warehouse parameter row by its name through an LLBLGen adapter that is opened for
 * ConnectionType and disposed after the call. The entity is returned even when no row has that
 * name.
 */
using CydeRex.Dw.Dal.EntityClasses;

namespace CydeRex.Dw.Biz.Repositories
{
	/// <summary>
	/// Reads warehouse parameters by name; the default connection is Dw.
	/// </summary>
	public class DwParamRepository : IDwParamRepository
	{
		public ConnectionType ConnectionType { get; set; }

		public DwParamRepository()
		{
			ConnectionType = ConnectionType.Dw;
		}

		public DwParamRepository(ConnectionType connectionType)
		{
			ConnectionType = connectionType;
		}

		public DwParamEntity GetBy(string paramName)
		{
			using (var adapter = Utils.NewAdapter(ConnectionType))
			{
				var entity = new DwParamEntity(paramName);
				adapter.FetchEntity(entity);
				return entity;
			}
		}
	}
}
