/*
 * Models the concrete foundation under a vessel as an installation assembly. Derived classes fill
 * in concrete, formwork, rebar, earthwork and structural steel quantities, costs and labor hours.
 * AddInstallationItems then turns those into parts and labor activities. Those quantities have
 * protected setters, so they must be set, for example from an override of CalcAll, before
 * AddInstallationItems runs. PlantSite must also be assigned, since its rates and factors are read
 * throughout. Labor is split between laborer and steel-worker trades.
 */
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.Installation;

namespace ValmeDor.Calc
{
    public abstract class VesselFoundation : InstallationAssembly
    {
        #region Public properties

        internal PlantSite PlantSite { get; set; }

        internal double? VesselDiameter { get; set; }

        protected internal double? ConcreteVolume { get; protected set; }

        protected internal double? FormworkSurfaceArea { get; protected set; }

        protected internal double? FormworkMaterialCost { get; protected set; }

        protected internal double? RebarWeight { get; protected set; }

        protected internal double? RebarMaterialCost { get; protected set; }

        protected internal double? ConcreteMaterialCost { get; protected set; }

        /// <summary>
        /// Nullable addition: if any component is null the total is null. The structural steel
        /// values start at 0, so a foundation without steel still gets a total.
        /// </summary>
        protected internal double? MaterialTotalCost => ConcreteMaterialCost + RebarMaterialCost + FormworkMaterialCost + AccessoryCost + StructuralSteelMaterialCost;

        protected internal double? ExcavationVolume { get; protected set; }

        protected internal double? BackfillVolume { get; protected set; }

        protected internal double? AccessoryCost { get; protected set; }

        protected internal double? FormworkLaborHours { get; protected set; }

        protected internal double? RebarLaborHours { get; protected set; }

        protected internal double? ConcreteLaborHours { get; protected set; }

        protected internal double? ExcavationLaborHours { get; protected set; }

        protected internal double? BackfillLaborHours { get; protected set; }

        /// <summary>
        /// Rebar and structural steel hours are left out here and summed in SteelworkerHours,
        /// matching the two labor rates used for the activities.
        /// </summary>
        protected internal double? LaborerHours => FormworkLaborHours + ConcreteLaborHours + ExcavationLaborHours + BackfillLaborHours;

        protected internal double? SteelworkerHours => RebarLaborHours + StructuralSteelHours;

        /// <summary>
        /// Default production rates; derived classes can change all of them except
        /// StructuralSteelHoursPerLb, whose setter is private. Units follow the names: pounds of
        /// rebar per cubic yard, or hours per square foot, per pound or per cubic yard.
        /// </summary>
        protected internal double? RebarWtPerCYofContrete { get; protected set; } = 140;
        protected internal double? FormworkLaborPerSF { get; protected set; } = 0.25;
        protected internal double? RebarLaborPerLb { get; protected set; } = 0.015;
        protected internal double? ConcreteLaborPerCY { get; protected set; } = 1.8;
        protected internal double? ExcavationLaborPerCY { get; protected set; } = 2.2;
        protected internal double? BackfillLaborPerCY { get; protected set; } = 1.3;
        protected internal double? StructuralSteelHoursPerLb { get; private set; } = 0.005;

        internal const double ConcreteDensity = 150;       // lb / ft³

        protected internal double? StructuralSteelWeight { get; protected set; } = 0;
        protected internal double? StructuralSteelHours { get; protected set; } = 0;
        protected internal double? StructuralSteelMaterialCost { get; protected set; } = 0;

        #endregion

        #region Initialization

        protected VesselFoundation()
        {

        }

        #endregion

        #region Public methods

        /// <summary>
        /// Does nothing in the base; an override is where the protected quantities can be computed.
        /// </summary>
        public virtual void CalcAll()
        {

        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Appends the parts and activities for one foundation design. Activity hours are totals
        /// multiplied by AssemblyCount, while parts carry a single cost with AssemblyCount as their
        /// count. Each material cost is scaled by the site BulkMaterialFactor, and each labor
        /// figure is divided by ProductivityFactor. Example: 12 rebar hours at a factor of 0.8 for
        /// 2 foundations gives 12 / 0.8 * 2 = 30 hours.
        /// </summary>
        internal void AddInstallationItems()
        {
            Parts.Add(
                    new Part()
                    {
                        Name = "Rebar",
                        AdditionalPartCount = this.AssemblyCount,
                        CostCalcSingle = RebarMaterialCost * PlantSite.BulkMaterialFactor,
                        WeightFinishedSingleCalc = RebarWeight,
                        Emissions_Factor_Input = PlantSite.Rebar_CO2e_Factor
                    }
                );
            // Rebar and the fabricated structural steel below are billed at the steel worker
            // rate.
            Activities.Add(
                new InstallationActivity()
                {
                    Name = "Rebar",
                    TotalLaborHours = RebarLaborHours / PlantSite.ProductivityFactor * AssemblyCount,
                    LaborRate = PlantSite.SteelWorkerRate,
                    TotalCount = AssemblyCount
                }
            );
            // Volumes are in cubic yards; multiplying by 0.7645549 gives the cubic-metre label.
            Activities.Add(
                new InstallationActivity()
                {
                    Name = "Excavation",
                    TotalLaborHours = ExcavationLaborHours / PlantSite.ProductivityFactor * AssemblyCount,
                    LaborRate = PlantSite.LaborerRate,
                    TotalCount = AssemblyCount,
                    UsFinishedDimensions = string.Format("{0} yd³", OptimizerMath.Rnd(ExcavationVolume, 1)),
                    MetricFinishedDimensions = string.Format("{0} m³", OptimizerMath.Rnd(ExcavationVolume * 0.7645549, 1))
                }
            );
            // A null or zero BackfillLaborHours is not greater than 0, so no backfill activity is
            // added.
            if (BackfillLaborHours > 0)
            {
                Activities.Add(
                    new InstallationActivity()
                    {
                        Name = "Backfill",
                        TotalLaborHours = BackfillLaborHours / PlantSite.ProductivityFactor * AssemblyCount,
                        LaborRate = PlantSite.LaborerRate,
                        TotalCount = AssemblyCount,
                        UsFinishedDimensions = string.Format("{0} yd³", OptimizerMath.Rnd(BackfillVolume, 1)),
                        MetricFinishedDimensions = string.Format("{0} m³", OptimizerMath.Rnd(BackfillVolume * 0.7645549, 1))
                    }
                );
            }
            // Concrete weight uses a fixed multiplier of 4056.34 on the cubic-yard volume rather
            // than ConcreteDensity.
            Parts.Add(
                new Part()
                {
                    Name = "Concrete",
                    AdditionalPartCount = AssemblyCount,
                    CostCalcSingle = ConcreteMaterialCost * PlantSite.BulkMaterialFactor,
                    UsFinishedDimensions = string.Format("{0} yd³", OptimizerMath.Rnd(ConcreteVolume, 1)),
                    MetricFinishedDimensions = string.Format("{0} m³", OptimizerMath.Rnd(ConcreteVolume * 0.7645549, 1)),
                    WeightFinishedSingleCalc = ConcreteVolume * 4056.34,
                    Emissions_Factor_Input = PlantSite.Concrete_CO2e_Factor
                }
            );

            // Concrete placement is billed at the laborer rate, like excavation and formwork.
            Activities.Add(
                new InstallationActivity()
                {
                    Name = "Concrete",
                    TotalLaborHours = ConcreteLaborHours / PlantSite.ProductivityFactor * AssemblyCount,
                    LaborRate = PlantSite.LaborerRate,
                    TotalCount = AssemblyCount
                }
            );
            // Area is in square feet and is multiplied by 0.09290304 for the square-metre label.
            // Weight comes from the site's formwork density per area.
            Parts.Add(
                new Part()
                {
                    Name = "Formwork",
                    AdditionalPartCount = this.AssemblyCount,
                    CostCalcSingle = FormworkMaterialCost * PlantSite.BulkMaterialFactor,
                    UsFinishedDimensions = string.Format("{0} ft²", OptimizerMath.Rnd(FormworkSurfaceArea, 1)),
                    MetricFinishedDimensions = string.Format("{0} m²", OptimizerMath.Rnd(FormworkSurfaceArea * 0.09290304, 1)),
                    WeightFinishedSingleCalc = FormworkSurfaceArea * PlantSite.FormworkAreaDensity,
                    Emissions_Factor_Input = PlantSite.Formwork_CO2e_Factor
                }
            );

            Activities.Add(
                new InstallationActivity()
                {
                    Name = "Formwork",
                    TotalLaborHours = FormworkLaborHours / PlantSite.ProductivityFactor * AssemblyCount,
                    LaborRate = PlantSite.LaborerRate,
                    TotalCount = AssemblyCount
                }
            );


            // The steel part and activity are added only when a positive steel weight was set; the
            // default of 0 skips both.
            if (StructuralSteelWeight > 0)
            {
                Parts.Add(
                new Part()
                {
                    Name = "Fabricated Structural Steel",
                    AdditionalPartCount = this.AssemblyCount,
                    CostCalcSingle = StructuralSteelMaterialCost * PlantSite.BulkMaterialFactor,
                    WeightFinishedSingleCalc = StructuralSteelWeight,
                    Emissions_Factor_Input = PlantSite.StructuralSteel_CO2e_Factor
                }
                );

                Activities.Add(
                    new InstallationActivity()
                    {
                        Name = "Fabricated Structural Steel",
                        TotalLaborHours = StructuralSteelHours / PlantSite.ProductivityFactor * AssemblyCount,
                        LaborRate = PlantSite.SteelWorkerRate,
                        TotalCount = AssemblyCount
                    }
                );
            }

            // Accessories carry cost only, with no weight, dimensions or emissions factor.
            Parts.Add(
                new Part()
                {
                    Name = "Accessories",
                    AdditionalPartCount = this.AssemblyCount,
                    CostCalcSingle = AccessoryCost * PlantSite.BulkMaterialFactor
                }
                );
        }

        #endregion

    }
}
