using Newtonsoft.Json;
using ValmeDor.Calc;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Fabrication;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// What a shop configuration hands to a calculation: its number on the product's server (0 for
    /// one kept only here), its master spreadsheet workbook, and the mapping onto the calculation's
    /// configuration of the shop site.
    /// </summary>
    public abstract class ShopConfigurationViewModelBase : MeasurableViewModel
    {
        [JsonIgnore]
        public int Id { get; set; }

        [JsonIgnore]
        public abstract SpreadsheetCalcWorkbook MasterSpreadsheetWorkbook { get; set; }

        /// <summary>
        /// Fills the configuration from this one when fill is true, and sets it on the shop site;
        /// a configuration that is not filled only takes the place of a missing one.
        /// </summary>
        public void Map(ShopConfigurationBase configuration, ref ShopSite shop, bool fill)
        {
            if (configuration == null)
                return;

            if (fill)
                FillConfiguration(configuration);

            if (configuration is ShellTubeShopConfiguration shellTube && (fill || shop.ShellTubeShopConfiguration == null))
                shop.ShellTubeShopConfiguration = shellTube;
            if (configuration is AirCoolerShopConfiguration airCooler && (fill || shop.AirCoolerShopConfiguration == null))
                shop.AirCoolerShopConfiguration = airCooler;
        }

        protected abstract void FillConfiguration(ShopConfigurationBase configuration);
    }
}
