using ValmeDor.Calc.Fabrication;

namespace ValmeDor.Calc
{
    /// <summary>
    /// The fabrication shop that builds the exchanger: its labour rates, the factors that scale
    /// material prices for its location, and its shop configurations.
    /// </summary>
    public class ShopSite
    {
        private double? _subContractorLaborRate;

        public string Name { get; set; }

        /// <summary>
        /// Shop labour rate per hour.
        /// </summary>
        public double? LaborRate { get; set; }

        /// <summary>
        /// Rate for work the shop buys in; the shop's own labour rate unless set.
        /// </summary>
        public double? SubContractorLaborRate
        {
            get { return _subContractorLaborRate ?? LaborRate; }
            set { _subContractorLaborRate = value; }
        }

        /// <summary>
        /// Price factors by material class; 1 leaves the reference prices as they are.
        /// </summary>
        public double CarbonSteelMaterialFactor { get; set; } = 1;

        public double LowAlloyMaterialFactor { get; set; } = 1;

        public double HighAlloyMaterialFactor { get; set; } = 1;

        public double StructuralSteelMaterialFactor { get; set; } = 1;

        /// <summary>
        /// Markup on material cost, e.g. 1.05 for 5%; none when null.
        /// </summary>
        public double? MaterialCostMarkupFactor { get; set; }

        public ShellTubeShopConfiguration ShellTubeShopConfiguration { get; set; } = new ShellTubeShopConfiguration();

        public AirCoolerShopConfiguration AirCoolerShopConfiguration { get; set; } = new AirCoolerShopConfiguration();
    }
}
