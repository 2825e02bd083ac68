using System.Data;
using System.Data.SqlClient;
using Dapper;
using CydeRex.Shared.Biz;

namespace CydeRex.Store.Biz.Repositories
{
    /// <summary>
    /// Store-side product queries.
    /// </summary>
    public class StoreProductRepository : IStoreProductRepository
    {
        public ConnectionType ConnectionType { get; set; }

        public StoreProductRepository(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        /// <summary>
        /// The item's prices at the store, lowest first (Product_FindLowestPriceByUpc); the
        /// first row's batchid is null when no batch sets the price.
        /// </summary>
        public DataTable FindLowestPriceByUpc(string upc, short storeId)
        {
            using (SqlConnection cn = Utils.NewConnection(ConnectionType))
            {
                var table = new DataTable("LowestPrice");
                table.Load(cn.ExecuteReader("Product_FindLowestPriceByUpc",
                    new { upc, storeId }, commandType: CommandType.StoredProcedure));
                return table;
            }
        }
    }
}
