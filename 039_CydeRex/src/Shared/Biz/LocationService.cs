/*
 * Looks up location groups and locations through a LocationRepository created on every call with
 * the inherited ConnectionType. Groups can be found by numeric key or by name, and a single
 * location by name. Each single-item lookup has a short overload that passes includeDetail = false
 * to the full one, so detail is requested only when a caller passes true. GetLocationGroups
 * returns the whole set as an entity collection.
 */
using WELVANIX.Framework;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;

namespace CydeRex.Shared.Biz
{
    public class LocationService : SharedBizService
    {
        public LocationService()
        {
        }

        public LocationService(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        public EntityCollection<LocationGroupEntity> GetLocationGroups()
        {
            ISharedLocationRepository repository = new LocationRepository(ConnectionType);
            return repository.GetLocationGroups();
        }

        /// <summary>
        /// Shorthand for a key lookup without the group detail.
        /// </summary>
        public LocationGroupEntity GetLocationGroupByKey(int locationGroupKey)
        {
            bool includeDetail = false;
            return GetLocationGroupByKey(locationGroupKey, includeDetail);
        }

        /// <param name="includeDetail">flag to include the location group detail</param>
        public LocationGroupEntity GetLocationGroupByKey(int locationGroupKey, bool includeDetail)
        {
            ISharedLocationRepository repository = new LocationRepository(ConnectionType);
            return repository.GetLocationGroupByKey(locationGroupKey, includeDetail);
        }
        
        public LocationGroupEntity GetLocationGroupByName(string locationGroupName)
        {
            bool includeDetail = false;
            return GetLocationGroupByName(locationGroupName, includeDetail);
        }

        /// <param name="includeDetail">flag to include the location group detail</param>
        public LocationGroupEntity GetLocationGroupByName(string locationGroupName, bool includeDetail)
        {
            ISharedLocationRepository repository = new LocationRepository(ConnectionType);
            return repository.GetLocationGroupByName(locationGroupName, includeDetail);
        }

        /// <summary>
        /// Shorthand for a name lookup with includeDetail false, matching the group overloads.
        /// </summary>
        public LocationEntity GetLocationByName(string LocationName)
        {
            bool includeDetail = false;
            return GetLocationByName(LocationName, includeDetail);
        }

        /// <summary>
        /// Passes the name and the detail flag unchanged to the repository's GetLocationByName.
        /// </summary>
        public LocationEntity GetLocationByName(string LocationName, bool includeDetail)
        {
            ISharedLocationRepository repository = new LocationRepository(ConnectionType);
            return repository.GetLocationByName(LocationName, includeDetail);
        }
    }
}
