using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="LocationRepository"/>
    /// </summary>
    public partial interface ISharedLocationRepository
    {
        ConnectionType ConnectionType { get; set; }

        EntityCollection<LocationGroupEntity> GetLocationGroups();

        LocationGroupEntity GetLocationGroupByKey(int locationGroupKey, bool includeDetail);

        LocationGroupEntity GetLocationGroupByName(string locationGroupName, bool includeDetail);

        LocationEntity GetLocationByName(string locationName, bool includeDetail);
    }
}
