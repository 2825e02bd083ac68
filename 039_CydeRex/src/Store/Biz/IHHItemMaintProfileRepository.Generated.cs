/*
 * Declares handheld item maintenance profile access: all profiles or one profile's detail as
 * DataTables, and creating a profile or fetching its header by number or name.
 */
using System.Data;
using CydeRex.Biz.Poco;

namespace CydeRex.Store.Biz
{
    /// <summary>
    /// <see cref="HHItemMaintProfileRepository"/>
    /// </summary>
    internal partial interface IHHItemMaintProfileRepository
    {
        DataTable GetAllProfiles();

        DataTable GetProfileDetailByProfileNumber(int profileNumber);

        ProfileHeaderPoco CreateProfile(string profileName);

        ProfileHeaderPoco GetProfileHeader(int profileNumber, bool includeDetail);

        ProfileHeaderPoco GetProfileHeader(string profileName);
    }
}
