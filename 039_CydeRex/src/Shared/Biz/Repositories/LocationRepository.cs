/*
 * Reads location groups and locations through an LLBLGen Pro adapter. Each method opens its own
 * DataAccessAdapter from Utils.NewAdapter, using the current ConnectionType, and disposes it
 * before returning. No adapter or transaction is shared between calls. The by-key and by-name
 * lookups take an includeDetail flag that adds a prefetch path, so related entities load in the
 * same fetch. The name lookups never return null: when nothing matches, they hand back a new,
 * empty entity.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Biz.Repositories
{
    public class LocationRepository : ISharedLocationRepository
    {

        /// <summary>
        /// Each call reads this value when it creates its adapter, so changing it after
        /// construction redirects every later query.
        /// </summary>
        public ConnectionType ConnectionType { get; set; }

        public LocationRepository(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        public EntityCollection<LocationGroupEntity> GetLocationGroups()
        {
            using (DataAccessAdapter da = Utils.NewAdapter(ConnectionType))
            {
                EntityCollection<LocationGroupEntity> oLocationGroups = new EntityCollection<LocationGroupEntity>();

                // Groups are ordered by SortKey first; for example, two groups that both have
                // SortKey 1 are then ordered by LocationGroupName.
                SortExpression sort = new SortExpression(LocationGroupFields.SortKey | SortOperator.Ascending);
                sort.Add(LocationGroupFields.LocationGroupName | SortOperator.Ascending);
                // The null filter and the max-items value of 0 fetch every row in the table.
                da.FetchEntityCollection(oLocationGroups, null, 0, sort);
                return oLocationGroups;
            }
        }

        public LocationGroupEntity GetLocationGroupByKey(int locationGroupKey, bool includeDetail)
        {
            using (DataAccessAdapter da = Utils.NewAdapter(ConnectionType))
            {
                // Constructing the entity with its primary key tells FetchEntity which row to load
                // into this same instance.
                LocationGroupEntity oLocationGroup = new LocationGroupEntity(locationGroupKey);

                // The prefetch path is built even when it stays empty, so the fetch call is the
                // same whether or not detail is requested.
                IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.LocationGroupEntity);
                if (includeDetail)
                    prefetch.Add(LocationGroupEntity.PrefetchPathLocation);

                // When includeDetail is set, the group's Location entities are loaded along with
                // it.
                da.FetchEntity(oLocationGroup, prefetch);
                return oLocationGroup;
            }
        }

        public LocationGroupEntity GetLocationGroupByName(string locationGroupName, bool includeDetail)
        {
            using (DataAccessAdapter da = Utils.NewAdapter(ConnectionType))
            {
                EntityCollection<LocationGroupEntity> oLocationGroups = new EntityCollection<LocationGroupEntity>();

                IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
                IPredicateExpression predicateExpression = new PredicateExpression();
                // The name must be equal to the stored value; it is not a partial or pattern
                // match.
                predicateExpression.Add(LocationGroupFields.LocationGroupName == locationGroupName);
                relationPredicateBucket.PredicateExpression.Add(predicateExpression);

                IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.LocationGroupEntity);
                if (includeDetail)
                    prefetch.Add(LocationGroupEntity.PrefetchPathLocation);

                da.FetchEntityCollection(oLocationGroups, relationPredicateBucket, prefetch);
                // No sort is given, so if several groups share the name, which one comes first is
                // not set by this code.
                if (oLocationGroups.Count > 0)
                    return oLocationGroups[0];
                else
                    return new LocationGroupEntity();
            }
        }

        public LocationEntity GetLocationByName(string locationName, bool includeDetail)
        {
            using (DataAccessAdapter da = Utils.NewAdapter(ConnectionType))
            {
                EntityCollection<LocationEntity> oLocations = new EntityCollection<LocationEntity>();

                IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
                IPredicateExpression predicateExpression = new PredicateExpression();
                predicateExpression.Add(LocationFields.LocationName == locationName);
                relationPredicateBucket.PredicateExpression.Add(predicateExpression);

                IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.LocationEntity);
                // With detail requested, the location's LocationItem entities load in the same
                // fetch.
                if (includeDetail)
                    prefetch.Add(LocationEntity.PrefetchPathLocationItem);

                da.FetchEntityCollection(oLocations, relationPredicateBucket, prefetch);
                // A miss returns a new LocationEntity, the same as in GetLocationGroupByName.
                if (oLocations.Count > 0)
                    return oLocations[0];
                else
                    return new LocationEntity();
            }
        }
    }
}
