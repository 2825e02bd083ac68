/*
 * Stored installation record with an install id, version text and an integer version interval.
 */
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface IInstallationObject : IDatabaseObject
    {
        string ViewerInstallId { get; set; }
        string SoftwareVersion { get; set; }

        int GetVersionInterval( );
    }
}
