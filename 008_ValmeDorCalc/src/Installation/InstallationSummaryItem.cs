/*
 * Base for one installation cost line. Material, labor hours, labor rate and indirect cost each
 * prefer a user input over a value derived from the item's installation assembly, and TotalCost
 * adds them up. Subclasses fill the assembly in CalculatePrices. The base version does nothing, so
 * plain user-defined items rely on their inputs alone.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.Installation
{
    public class InstallationSummaryItem
    {
        public bool IsUserDefined { get; set; }

        public bool IsEnabled { get; set; } = true;

        /// <summary>
        /// Must be set before Installation, PlantSite or ProductivityFactor are read, since each of
        /// them dereferences it.
        /// </summary>
        internal HeatExchanger HeatExchanger;

        protected InstallationScope Installation { get { return HeatExchanger.Installation; } }

        protected PlantSite PlantSite { get { return HeatExchanger.PlantSite; } }

        public double ProductivityFactor { get { return HeatExchanger.PlantSite.ProductivityFactor; } }

        public virtual InstallationAssembly InstallationAssembly { get; set; } = new InstallationAssembly();

        public virtual string Id { get; set; }

        public virtual string Name { get; set; }

        public double? MaterialCost
        {
            get
            {
                return MaterialCostInput ?? MaterialCostCalculated;
            }
        }

        /// <summary>
        /// User defined price, null if there is no user input
        /// </summary>
        public double? MaterialCostInput { get; set; }
        /// <summary>
        /// Sum of material cost from it's assembly and all assembly children
        /// </summary>
        public double? MaterialCostCalculated
        {
            get
            {
                return InstallationAssembly.TotalMaterialCost;
            }
        }

        /// <summary>
        /// Disabled items give null so that scope sums skip them. Otherwise missing parts count as
        /// 0: material 1000, no labor and indirect 200 give 1200.
        /// </summary>
        public double? TotalCost
        {
            get
            {
                if (!IsEnabled)
                    return null;

                return MaterialCost.GetValueOrDefault() + LaborCost.GetValueOrDefault() + IndirectCost.GetValueOrDefault();
            }
        }

        public double? LaborHours
        {
            get
            {
                return LaborHoursInput ?? LaborHoursCalculated;
            }
        }

        public double? LaborHoursCalculated
        {
            get
            {
                return InstallationAssembly.TotalLaborHours;
            }
        }

        public double? LaborHoursInput { get; set; }

        /// <summary>
        /// Null unless both hours and rate are known. For example, 50 input hours at a 100 default
        /// rate give 5000.
        /// </summary>
        public double? LaborCost
        {
            get
            {
                if (LaborHours is null || LaborRate is null)
                    return null;

                return LaborHours.GetValueOrDefault() * LaborRate.GetValueOrDefault();
            }
        }

        public double? LaborRateInput { get; set; }

        /// <summary>
        /// Average rate of the assembly's labor: total labor cost over total hours. Zero or missing
        /// hours give null, which avoids a division by zero. For example, 42000 over 420 hours
        /// gives 100.
        /// </summary>
        public double? LaborRateDefault
        {
            get
            {
                return InstallationAssembly.TotalLaborHours == 0 || InstallationAssembly.TotalLaborHours == null ? default(double?) :
                    InstallationAssembly.TotalLaborCost / InstallationAssembly.TotalLaborHours;
            }
        }

        public double? LaborRate
        {
            get
            {
                return LaborRateInput ?? LaborRateDefault;
            }
        }
        public double? IndirectCostCalculated
        {
            get
            {
                return InstallationAssembly.TotalIndirectCost;
            }
        }

        public double? IndirectCostInput { get; set; }

        /// <summary>
        /// An input here replaces the whole calculated indirect amount.
        /// </summary>
        public double? IndirectCost
        {
            get
            {
                return IndirectCostInput ?? IndirectCostCalculated;
            }
        }

        public virtual void CalculatePrices() { }
    }
}
