/*
 * Prices shipping of the exchangers to the plant site as freight parts on this item's assembly,
 * with their emissions inputs. Land and water distances each prefer a user input over a calculated
 * default. CalcFreightCosts first resolves a Program freight type on the scope's freight item. It
 * then adds a marine part only for marine freight and a truck part in every case.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.Installation
{
    public abstract class EquipmentFreight : InstallationSummaryItem
    {
        public FreightType FreightType { get; set; }

        /// <summary>
        /// Used when LandSpanInput is null. The truck cost scales by LandSpan / 500, so this
        /// default leaves the base rate unscaled.
        /// </summary>
        public double? LandSpanCalc { get; set; } = 500;//"500 miles to deep water"

        public double? LandSpan
        {
            get
            {
                return LandSpanInput ?? LandSpanCalc;
            }
        }

        public double? LandSpanInput { get; set; }

        public double? WaterSpanCalc { get; set; } = 5000;//"5000 miles to customer site"

        public double? WaterSpan
        {
            get
            {
                // Truck freight has no water leg, so the span is 0 whatever the input.
                return FreightType == FreightType.Truck ? 0 : WaterSpanInput ?? WaterSpanCalc;
            }
        }

        public double? WaterSpanInput { get; set; }

        public override string Name { get { return HeatExchanger.ToShortString() + " Freight"; } }

        public override string Id { get { return "5abb5915-0465-4241-8c84-72030e7ed3c3"; } }

        /// <summary>
        /// Lifted arithmetic makes a null weight give null. For example, a weight of 10000 gives
        /// 10000 × 0.16 + 3000 = 4600, and the land helper gives 10000 × 0.04 + 1500 = 1900.
        /// </summary>
        internal double? GetOceanFreightCost(double? weight)
        {
            double? temp = weight * 0.16;
            double mobilizationChargesPerVessel = 3000;
            return temp + mobilizationChargesPerVessel;
        }

        internal double? GetLandFreightCost(double? weight)
        {
            double? temp = weight * 0.04;
            double literDistanceSurcharges = 1500;
            return temp + literDistanceSurcharges;
        }

        internal void CalcFreightCosts()
        {
            // Upper-casing makes the name comparisons below ignore case. Two null names also
            // compare equal.
            string startCity = HeatExchanger.PlantSite.Name?.ToUpperInvariant();
            string endCity = HeatExchanger.ShopSite.Name?.ToUpperInvariant();

            // Only Program is resolved here. It becomes marine by default, or truck when the site
            // names match or for the one listed pair.
            if (HeatExchanger.Installation.Freight.FreightType == FreightType.Program)
            {
                HeatExchanger.Installation.Freight.FreightType = FreightType.MarineVessel;
                if (endCity == startCity) {
                    HeatExchanger.Installation.Freight.FreightType = FreightType.Truck;
                }

                if (endCity == "EUROPE" && startCity == "ITALY")
                {
                    HeatExchanger.Installation.Freight.FreightType = FreightType.Truck;
                }
            }

            if (FreightType == FreightType.MarineVessel)
            {
                // Per exchanger, this is 16% of empty weight scaled by WaterSpan / 5000, plus
                // 3000, then times the exchanger count. For example, 20000 weight, a 5000 span and
                // 2 exchangers give (3200 + 3000) × 2 = 12400.
                InstallationAssembly.Parts.Add(new Part {
                    Name = "Marine Vessel Freight",
                    UsFinishedDimensions = "HEAT EXCHANGER TO PLANT SITE",
                    MetricFinishedDimensions = "HEAT EXCHANGER TO PLANT SITE",
                    CostCalcSingle = ((HeatExchanger.EmptyWeightPerExch * 0.16) * WaterSpan / 5000 + 3000) * HeatExchanger.ExchCount,
                    AdditionalPartCount = 1,
                    EmissionsFactorType = EmissionsFactorType.FreightWeight,
                    Emissions_Factor_Quantity_Input = WaterSpan * HeatExchanger.EmptyWeightTotal / 2240,
                    Emissions_Factor_Input = PlantSite.MarineVesselFreightCO2eFactor,
                });
            }

            // Added for marine freight as well. For example, 20000 weight and a 500 span give 800
            // + 1500 = 2300 per exchanger.
            InstallationAssembly.Parts.Add(new Part{
                Name = "Truck Freight",
                UsFinishedDimensions = "HEAT EXCHANGER TO PLANT SITE",
                MetricFinishedDimensions = "HEAT EXCHANGER TO PLANT SITE",
                CostCalcSingle = ((HeatExchanger.EmptyWeightPerExch * 0.04) * LandSpan / 500 + 1500) * HeatExchanger.ExchCount,
                AdditionalPartCount = 1,
                EmissionsFactorType = EmissionsFactorType.FreightWeight,
                Emissions_Factor_Quantity_Input = LandSpan * HeatExchanger.EmptyWeightTotal / 2240,
                Emissions_Factor_Input = PlantSite.TruckFreightCO2eFactor,
            });
        }
    }
}
