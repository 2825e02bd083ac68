/*
 * Persists SharedAppSettings; no default path is set here for FileName.
 */
namespace ValmeDor.Repository
{
    public class SharedAppSettingsRepository : JsonRepository<SharedAppSettings>
    {
        public override string FileName { get; set; }
    }
}
