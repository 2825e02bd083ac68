/*
 * Reads the whole product batch status list as a DataTable, over a connection chosen by
 * ConnectionType that is opened per call and disposed of afterwards.
 */
using WELVANIX.Data;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using System.Data;
using System.Data.SqlClient;

namespace CydeRex.Shared.Biz.Repositories
{
    internal class ProductBatchStatusRepository : ISharedProductBatchStatusRepository
    {
        /// <summary>
        /// Defaults to ConnectionTypeEnum.SGDesktop
        /// <para>Available connection types:</para>
        /// <para>- ConnectionTypeEnum.SGDesktop</para>
        /// <para>- ConnectionTypeEnum.SGPriceSchedule</para>
        /// <para>- ConnectionTypeEnum.PromoApprove</para>
        /// <para>- ConnectionTypeEnum.JetPlus</para>
        /// <para>- ConnectionTypeEnum.Data_Warehouse</para>
        /// </summary>
        public ConnectionType ConnectionType { get; set; }
        /// <summary>
        /// Without an argument, the repository uses ConnectionType.Shared.
        /// </summary>
        public ProductBatchStatusRepository()
        {
            this.ConnectionType = ConnectionType.Shared;
        }
        public ProductBatchStatusRepository(ConnectionType connectionType)
        {
            this.ConnectionType = connectionType;
        }

        /// <summary>
        /// Returns every row and column of ProductBatchStatus with no filter or sort, so callers
        /// cannot rely on row order.
        /// </summary>
        public DataTable FindAll()
        {
			using (SqlConnection connection = Utils.NewConnection(ConnectionType))
			{
				string sql = "SELECT * FROM ProductBatchStatus";
				return SqlHelper.ExecuteDataTable(connection, CommandType.Text, sql);
			}
        }
    }

}
