/*
 * Default shop, plant site and currency, applied whenever no settings file can be read.
 */
namespace ValmeDor.Repository
{
    public class SharedAppSettings
    {
        public string DefaultShopId { get; set; } = "united_states";
        public string DefaultPlantSiteId { get; set; } = "75977bb1-4ed5-4c9a-8fe4-02741274e6b5";
        public string DefaultCurrency { get; set; } = "USD - US Dollar";
    }
}
