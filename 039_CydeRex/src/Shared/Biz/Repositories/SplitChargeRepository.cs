/*
 * Reads split charges, which are rows of the ProductMarkup table, and counts the supplier products
 * linked to one through their MarkupId. Lookups by id or by name return ProductMarkupEntity
 * objects, and the full list comes back as a DataTable. Each public method opens and disposes its
 * own adapter or connection.
 */
using System.Data;
using System.Data.SqlClient;
using WELVANIX.Data;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;

namespace CydeRex.Shared.Biz.Repositories
{
	public interface ISharedSplitChargeRepository
	{
		ConnectionType ConnectionType { get; set; }

		DataTable GetSplitCharges();
		ProductMarkupEntity GetSplitCharge(int splitChargeId);
		ProductMarkupEntity GetSplitCharge(string name);

		int GetNumberOfItemsWithSplitCharge(int splitChargeId);
	}

	public class SplitChargeRepository : ISharedSplitChargeRepository
	{
		public SplitChargeRepository(ConnectionType connectionType)
		{
			ConnectionType = connectionType;
		}

		#region ConnectionType

		public ConnectionType ConnectionType { get; set; }

		#endregion

		#region Action Methods

		public DataTable GetSplitCharges()
		{
			using (var conn = Utils.NewConnection(ConnectionType))
			{
				var sql = "SELECT * FROM ProductMarkup";     
				return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql);
			}
		}

		public ProductMarkupEntity GetSplitCharge(int splitChargeId)
		{
			using (var adapter = Utils.NewAdapter(ConnectionType))
			{
				// Fetched by primary key; a missing id leaves a new, empty entity instead of null.
				var splitCharge = new ProductMarkupEntity(splitChargeId);
				adapter.FetchEntity(splitCharge);
				return splitCharge;
			}
		}

		/// <summary>
		/// Uses the adapter the caller supplies and does not dispose it. The match goes through the
		/// unique constraint on MarkupDescription, so at most one row can load.
		/// </summary>
		private static ProductMarkupEntity GetSplitCharge(string name, DataAccessAdapter adapter)
		{
			var splitCharge = new ProductMarkupEntity
			{
				MarkupDescription = name
			};

			adapter.FetchEntityUsingUniqueConstraint(splitCharge, splitCharge.ConstructFilterForUCMarkupDescription());
			return splitCharge;
		}

		public ProductMarkupEntity GetSplitCharge(string name)
		{
			using (var adapter = Utils.NewAdapter(ConnectionType))
			{
				return GetSplitCharge(name, adapter);
			}
		}

		public int GetNumberOfItemsWithSplitCharge(int splitChargeId)
		{
			using (var conn = Utils.NewConnection(ConnectionType))
			{
				// The NOLOCK hint reads without waiting on locks, so the count can include
				// uncommitted changes.
				var sql = "SELECT COUNT(*) FROM SupplierProduct WITH (NOLOCK) WHERE MarkupId = @p1";

				return (int)SqlHelper.ExecuteScalar(conn, CommandType.Text, sql,
				  new SqlParameter("@p1", splitChargeId));
			}
		}
		#endregion
	}
}
