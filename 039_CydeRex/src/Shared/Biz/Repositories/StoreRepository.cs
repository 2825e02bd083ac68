/*
 * Lists store configurations from the StoreConfig table in three shapes: a DataTable with a
 * display column, an LLBLGen entity collection, and Dapper-mapped StoreConfigPoco objects. Each of
 * these lists leaves out rows whose SoftwareVersion is 'HQ'. A single store can also be fetched by
 * id without that exclusion. Every call opens its own connection or adapter from the
 * ConnectionType property.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Data;
using Dapper;
using CydeRex.Biz.Poco;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Biz.Repositories
{
    public interface ISharedStoreRepository
    {
        ConnectionType ConnectionType { get; set; }

        DataTable GetStores();

        StoreConfigEntity GetById(short storeId);
        EntityCollection<StoreConfigEntity> GetStoreEntities();

        List<StoreConfigPoco> GetStorePocos();
    }

    public class StoreRepository : ISharedStoreRepository
    {
        public StoreRepository(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        #region ConnectionType

        public ConnectionType ConnectionType { get; set; }

        #endregion

        #region Action Methods

        public DataTable GetStores()
        {
            using (var conn = Utils.NewConnection(ConnectionType))
            {
                // StoreAndCity joins the id and city for display after casting the id to
                // varchar(5), e.g. StoreId 12 with StoreCity 'Springfield' gives '12 -
                // Springfield'.
                var sql = "select *, CAST(StoreId AS varchar(5)) + ' - ' + StoreCity AS [StoreAndCity] from StoreConfig WHERE SoftwareVersion <> 'HQ' order by StoreId";      
                return SqlHelper.ExecuteDataTable(conn, CommandType.Text, sql);
            }
        }

        public StoreConfigEntity GetById(short storeId)
        {
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                // No HQ filter applies here, so the HQ row can be returned. An unknown id yields a
                // new, empty entity rather than null.
                var storeConfig = new StoreConfigEntity(storeId);
                adapter.FetchEntity(storeConfig);
                return storeConfig;
            }
        }

        public EntityCollection<StoreConfigEntity> GetStoreEntities()
        {
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                var stores = new EntityCollection<StoreConfigEntity>();
                IRelationPredicateBucket filter = new RelationPredicateBucket();
                // The collection comes back unordered, unlike GetStores and GetStorePocos, which
                // sort by StoreId.
                filter.PredicateExpression.Add(new PredicateExpression(StoreConfigFields.SoftwareVersion != "HQ"));

                adapter.FetchEntityCollection(stores, filter);
                return stores;
            }
        }
        
        public List<StoreConfigPoco> GetStorePocos()
        {
            using (var conn = Utils.NewConnection(ConnectionType))
            {
                var sql = "SELECT * " +
                  "FROM StoreConfig " +
                  "WHERE SoftwareVersion <> 'HQ'";

                // Sorting by StoreId happens in memory after Dapper maps the rows, since this SQL
                // has no ORDER BY.
                var stores = conn.Query<StoreConfigPoco>(sql).OrderBy(s => s.StoreId).ToList();
                return stores;
            }
        }
        #endregion
    }
}
