/*
 * Sizes a vertical vessel's footing and support steel, then turns them into concrete, rebar,
 * formwork and steel quantities, costs and labor hours. CalcAll runs the steps in dependency
 * order. Size sets the loads, moments, steel weight, footing depth and diameter. The quantity step
 * reads those, and the cost and labor steps read the quantities. Most values are nullable, so a
 * missing site or vessel input passes null through to the results.
 */
namespace ValmeDor.Calc
{
    public class VerticalVesselFoundationAndStructure : VesselFoundation
    {
        internal double? VesselOperatingWeight { get; set; }
        internal double? VesselHeight { get; set; }
        internal double? VesselHeightAboveGrade { get; set; }
        internal double? WindMoment { get; private set; }
        internal double? EarthquakeMoment { get; private set; }
        internal double? EmptyDeadLoad { get; private set; }
        internal double? OperatingDeadLoad { get; private set; }
        internal double? WindLoad { get; private set; }
        internal double? SeismicOperLoad { get; private set; }
        /// <summary>
        /// Declared with new, so it hides the base property: base-class code that reads
        /// FoundationHeightAboveGrade does not see this default of 1.
        /// </summary>
        public new double? FoundationHeightAboveGrade { get; set; } = 1;
        public double? FootingDiameter { get; private set; }
        public double? SteelStructureHeight => (VesselHeight * 0.7) + VesselHeightAboveGrade;
        public double? FootingDepth { get; private set; }
        /// <summary>
        /// Stays null until Size has set both FootingDiameter and FootingDepth.
        /// </summary>
        public double? FootingWeight => (FootingDiameter.Square() * (FoundationHeightAboveGrade + FootingDepth)) * 150;
        public double? TotalDeadWeight => FootingWeight + OperatingDeadLoad;
        public double? f { get; private set; }
        public double? b => FootingDiameter;
        public double? P { get; private set; }
        public double? A => FootingDiameter.Square();
        public double? Mftg { get; private set; }
        public double? e { get; private set; }



        public override void CalcAll()
        {
            Size();
            CalcMaterialQuantities();
            CalcMaterialCost();
            CalcLaborHours();
            AddInstallationItems();
        }

        internal void Size()
        {
            OperatingDeadLoad = VesselOperatingWeight * 1.1;
            WindLoad = PlantSite.WindPressure * VesselHeight * VesselDiameter / 144;
            SeismicOperLoad = PlantSite.SeismicHorizAcceleration * VesselOperatingWeight;

            // wt grows with structure height to the 0.704 power and with the larger lateral load
            // to the 0.77 power, and scales both steel terms below.
            double? wt = 0.00603 * OptimizerMath.Pow(SteelStructureHeight / 12, 0.704) * OptimizerMath.Pow(OptimizerMath.Max(WindLoad, SeismicOperLoad), 0.77);

            double? surfArea1 = VesselDiameter * 4 / 12 * wt * 0.5;
            double? surfArea2 = 4 * wt * SteelStructureHeight / 12;
            StructuralSteelWeight = surfArea2 + surfArea1;
            // Must be set before P is computed, because FootingWeight reads FootingDepth.
            FootingDepth = OptimizerMath.Max(PlantSite.FootingDepth / 12, 2);

            WindMoment = ((VesselHeight + VesselHeightAboveGrade) / 24) * WindLoad;
            EarthquakeMoment = ((VesselHeight + VesselHeightAboveGrade) / 24) * SeismicOperLoad + ((SteelStructureHeight / 24) * SteelStructureHeight * PlantSite.SeismicHorizAcceleration);
            Mftg = OptimizerMath.Max(WindMoment, EarthquakeMoment);

            FootingDiameter = OptimizerMath.Max(2.6 * OptimizerMath.Pow(Mftg / PlantSite.SoilBearingCapacity, 0.3333333333333333) /*foundation diameter from GPSA Eqn (15-16)*/, (VesselDiameter / 12) + 2);
            P = FootingWeight + VesselOperatingWeight;
            e = Mftg / P;
            // Adds 1 to the diameter until the check passes or the diameter reaches 100. P and e
            // are recomputed each time because FootingWeight grows with the diameter. A null
            // diameter ends the loop at once, since the nullable comparison is false.
            while (!IsFoundationOk() && FootingDiameter < 100)
            {
                ++FootingDiameter;
                P = FootingWeight + VesselOperatingWeight;
                e = Mftg / P;
            }
        }

        /// <summary>
        /// Stores the peak soil pressure in f as a side effect. For b=10 and e=1: e/b=0.1,
        /// vd=max(1.6,0.4)=1.6, f=1.6·P/100 and qmt=5, so the check passes if f is within the soil
        /// bearing capacity.
        /// </summary>
        bool IsFoundationOk()
        {
            var a = e / b;
            if (a <= 0.167)
            {
                var qm = P / A;
                var vd = OptimizerMath.Max(1 + 6 * e / b, 1 - 6 * e / b);
                f = qm * vd;
            }
            else
            {
                // Taken when e/b is above 0.167 or null. For b=10 and e=2, vd=40/18≈2.22 and
                // qmt=2.5.
                var qm = P / A;
                var vd = (4 * b) / (3 * b - 6 * e);
                f = qm * vd;
            }

            // If e is zero and b is positive, b/(2e) is positive infinity in double arithmetic, so
            // only the bearing test decides.
            var qmt = b / (2 * e);
            return (qmt > 1.5 && f <= PlantSite.SoilBearingCapacity);
        }

        internal void CalcMaterialQuantities()
        {
            RebarWtPerCYofContrete = 50;
            var unitConversionFactor = 0.03703704; // cubic feet / cubic yard
            // Uses FootingDepth only, not the height above grade, and null becomes 0. For diameter
            // 10 and depth 2: 200·0.037≈7.41, which gives 370 of rebar.
            ConcreteVolume = (FootingDiameter * FootingDiameter * FootingDepth * unitConversionFactor).GetValueOrDefault();
            RebarWeight = RebarWtPerCYofContrete * ConcreteVolume;
            FormworkSurfaceArea = 4 * FootingDiameter * FootingDepth;
            ExcavationVolume = ConcreteVolume;
            BackfillVolume = 0;
        }

        internal void CalcMaterialCost()
        {
            StructuralSteelMaterialCost = StructuralSteelWeight * PlantSite.StructuralSteelMaterialCost;
            ConcreteMaterialCost = ConcreteVolume * PlantSite.ConcreteCost;
            RebarMaterialCost = RebarWeight * PlantSite.RebarCost;
            FormworkMaterialCost = FormworkSurfaceArea * PlantSite.FormworkCost;

            var wasteFactorRebar = 0.15;
            var wasteFactorConcrete = 0.05;
            var wasteFactorFormwork = 0.15;

            // The waste allowance is 15% of rebar and formwork cost plus 5% of concrete cost.
            var mat = (wasteFactorRebar * RebarMaterialCost + wasteFactorConcrete * ConcreteMaterialCost);
            AccessoryCost = mat + (wasteFactorFormwork * FormworkMaterialCost);

        }

        internal void CalcLaborHours()
        {
            FormworkLaborPerSF = 0.29;
            RebarLaborPerLb = 0.015;
            ConcreteLaborPerCY = 1.8;


            FormworkLaborHours = FormworkLaborPerSF * FormworkSurfaceArea;
            RebarLaborHours = RebarWeight * RebarLaborPerLb;
            ConcreteLaborHours = ConcreteVolume * ConcreteLaborPerCY;
            // These three rates are not assigned in this class, so they keep whatever value they
            // already hold.
            ExcavationLaborHours = ExcavationLaborPerCY * ExcavationVolume;
            BackfillLaborHours = BackfillLaborPerCY * BackfillVolume;
            StructuralSteelHours = StructuralSteelWeight * StructuralSteelHoursPerLb;
        }
    }
}
