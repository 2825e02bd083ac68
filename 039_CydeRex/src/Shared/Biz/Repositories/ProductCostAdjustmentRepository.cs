/*
 * Reads product cost adjustment rows either as DataTables, from raw SQL joined with item_view, or
 * as LLBLGen entities fetched through an adapter. The only state is ConnectionType, which every
 * method reads to open its own connection or adapter. Each connection or adapter is disposed
 * before the method returns, so calls can be made in any order.
 */
using System;
using System.Data; 
using System.Data.SqlClient;
using WELVANIX.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Biz.Repositories
{
    public class ProductCostAdjustmentRepository : ISharedProductCostAdjustmentRepository
    {
        #region ISharedProductCostAdjustmentRepository Members
         
        /// <summary>
        /// Settable after construction, and each later call uses whatever value it holds at that
        /// moment.
        /// </summary>
        public ConnectionType ConnectionType { get; set; }

        public ProductCostAdjustmentRepository(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }
        /// <summary>
        /// Returns every column of both tables, joined on upc, so rows whose upc has no match in
        /// item_view are dropped.
        /// </summary>
        public DataTable GetByAdjType(string costAdjType)
        {
            using (SqlConnection conn = Utils.NewConnection(ConnectionType))
            {
                string sql = @"
SELECT 
	pca.*
	,iv.*
FROM
	ProductCostAdjustment pca
INNER JOIN item_view iv ON
	iv.upc = pca.upc

WHERE 
    CostAdjustmentType=@p1";
                // The value is passed as a parameter, so the adjustment type is never spliced into
                // the SQL text.
                SqlParameter[] parms = new[] { new SqlParameter("@p1", costAdjType) };
                return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql, parms);
            }
        }

        public ProductCostAdjustmentEntity GetByRowId(int rowId)
        {
            using (DataAccessAdapter adapter = Utils.NewAdapter(ConnectionType))
            {
                var entity = new ProductCostAdjustmentEntity(rowId);
                // The boolean result of FetchEntity is ignored, so an unknown rowId returns a new,
                // unfilled entity rather than null.
                adapter.FetchEntity(entity);
                return entity;
            }
        }

        /// <summary>
        /// Returns entities from ProductCostAdjustment alone, without the item_view columns that
        /// GetByAdjType adds.
        /// </summary>
        public EntityCollection<ProductCostAdjustmentEntity> GetEntitiesByAdjType(string costAdjType)
        {
            using (DataAccessAdapter adapter = Utils.NewAdapter(ConnectionType))
            {
                var row = new EntityCollection<ProductCostAdjustmentEntity>();
                var filter = new RelationPredicateBucket((ProductCostAdjustmentFields.CostAdjustmentType == costAdjType));
                adapter.FetchEntityCollection(row, filter);
                return row;
            }
        }

        /// <summary>
        /// The upc filter on iv.upc also restricts pca.upc, because the join requires the two to be
        /// equal.
        /// </summary>
        public DataTable GetByGroupCodeAndUpc(int groupCode, string upc)
        {
            using (SqlConnection conn = Utils.NewConnection(ConnectionType))
            {
                string sql = @"
SELECT 
	pca.*
	,iv.*
FROM
	ProductCostAdjustment pca
INNER JOIN item_view iv ON
	iv.upc = pca.upc
WHERE 
    GroupCode = @p1
    AND iv.upc = @p2";
                SqlParameter[] parms = new[] { 
                    new SqlParameter("@p1", groupCode),
                    new SqlParameter("@p2", upc)
                };
                return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql, parms);
            }
        }

        public EntityCollection<ProductCostAdjustmentEntity> GetByGroupCode(int groupCode)
        {
            using (DataAccessAdapter adapter = Utils.NewAdapter(ConnectionType))
            {
                var row = new EntityCollection<ProductCostAdjustmentEntity>();
                var filter = new RelationPredicateBucket((ProductCostAdjustmentFields.GroupCode == groupCode));
                adapter.FetchEntityCollection(row, filter);
                return row;
            }
        }

        /// <summary>
        /// StartDate is compared for exact equality, so a stored time of day other than the one
        /// passed will not match.
        /// </summary>
        public EntityCollection<ProductCostAdjustmentEntity> GetByUpcStartDate(string upc, DateTime startDate)
        {
            using (DataAccessAdapter adapter = Utils.NewAdapter(ConnectionType))
            {
                var row = new EntityCollection<ProductCostAdjustmentEntity>();
                var filter = new RelationPredicateBucket((ProductCostAdjustmentFields.Upc == upc));
                filter.PredicateExpression.AddWithAnd((ProductCostAdjustmentFields.StartDate == startDate));
                adapter.FetchEntityCollection(row, filter);
                return row;
            }
        }

        #endregion
    }
}
