/*
 * Reads calendar data from date_dim on the database chosen by ConnectionType, opening and
 * disposing a fresh adapter or connection on each call. One method fetches a single row as an
 * entity by its date key. The other turns an absolute week number into the earliest and latest
 * calendar dates carrying that week.
 */
using WELVANIX.Data;
using Newtonsoft.Json;
using CydeRex.Dw.Dal.DatabaseSpecific;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.HelperClasses;
using System.Data;
using System.Data.SqlClient;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;

namespace CydeRex.Dw.Biz.Repositories
{
	/// <summary>
	/// Reads calendar rows from date_dim; the default connection is Dw.
	/// </summary>
	public class DwDateDimRepository : IDateDimRepository
	{
		public ConnectionType ConnectionType { get; set; }

		public DwDateDimRepository()
		{
			ConnectionType = ConnectionType.Dw;
		}

		public DwDateDimRepository(ConnectionType connectionType)
		{
			ConnectionType = connectionType;
		}

		/// <summary>
		/// The entity is returned whether or not the key exists.
		/// </summary>
		public DateDimEntity GetByDateKey(int dateKey)
		{
			using (var adapter = Utils.NewAdapter(ConnectionType))
			{
				var entity = new DateDimEntity(dateKey);
				adapter.FetchEntity(entity);
				return entity;
			}
		}

		/// <summary>
		/// Because MIN and MAX have no GROUP BY, the query always yields one row. For a week absent
		/// from date_dim both values are NULL and GetDateTime throws, so only a known week produces
		/// a range.
		/// </summary>
		public Common.DateRange GetDateRangeByAbsoluteWeek(int absoluteWeek)
		{
			var o = new Common.DateRange();
			const string sql = @"
SELECT 
	MIN(calendar_date) AS startDate
	,MAX(calendar_date) AS endDate 
FROM 
	date_dim 
WHERE 
	absolute_week = @absoluteWeek";
			var pars = new[] { new System.Data.SqlClient.SqlParameter("@absoluteWeek", absoluteWeek) };

			using (var conn = Utils.NewConnection(ConnectionType))
			{
				using (var dr = SqlHelper.ExecuteReader(conn, System.Data.CommandType.Text, sql, pars))
				{
					if (dr.Read())
					{
						o.StartDate = dr.GetDateTime(0);
						o.EndDate = dr.GetDateTime(1);
					}
				}
			}

			return o;
		}
	}
}
