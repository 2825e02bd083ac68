/*
 * Sizes a rectangular concrete pier on a spread footing and then derives its quantities, costs and
 * labor. CalcAll is the entry point and runs in a fixed order: pier dimensions from the saddle
 * inputs, vertical and lateral loads, pier weight, a starting footing, then footing growth until
 * each soil pressure check falls below the allowed bearing, and finally quantities and cost. Every
 * pressure check rereads the current footing size through FootingWeight and SoilWeight, so each
 * step of footing growth changes both the load and the area.
 */
using System;
using System.Linq;

namespace ValmeDor.Calc
{
    internal class HorizontalVesselFoundation : VesselFoundation
    {
        #region Properties

        #region Structural Input

        internal double SaddleA { get; set; }

        internal double SaddleF { get; set; }

        internal int ShellStackQty { get; set; }

        internal bool IsRemovableBundle { get; set; }

        /// <summary>
        /// Soil resting on the footing: the footing plan area minus the pier footprint, times the
        /// depth from the top of the footing to grade. It is recomputed on every read, so it tracks
        /// the footing as it grows.
        /// </summary>
        internal double SoilWeight { get { return PlantSite.SoilDensity * (FootingLength * FootingWidth - PierWidth * PierThickness) * (PlantSite.FootingDepth / 12 - FootingHeight); } }

        #endregion

        #region Dimensions

        internal double PierThickness { get; private set; }

        internal double PierWidth { get; private set; }

        internal double PierHeight { get; private set; }

        internal double PierHeightAboveGrade { get; set; }

        internal double FootingWidth { get; private set; }

        internal double FootingLength { get; private set; }

        internal double FootingHeight { get; private set; }

        internal double FootingWeight { get { return 150 * FootingHeight  * FootingLength * FootingWidth; } }

        #endregion

        #region Loads

        internal double EmptyWtPerExch { get; set; }

        internal double OpWtPerExch { get; set; }

        internal double OverallLength { get; set; }

        internal double BundleWeight { get; set; }

        internal double B { get; set; }

        internal double DistanceBetweenSaddles { get; set; }

        internal double EmptyDeadLoad { get; set; }

        internal double OperatingDeadLoad { get; set; }

        internal double ThermalLoad { get; set; }

        internal double WindLoadPerExchZ { get; set; }

        internal double WindLoadPerExchX { get; set; }

        internal double SeismicEmptyLoadPerExchZ { get; set; }

        internal double SeismicEmptyLoadPerExchX { get; set; }

        internal double SeismicOperLoadPerExchZ { get; set; }

        internal double SeismicOperLoadPerExchX { get; set; }

        internal double BundlePullLoad { get; set; }

        internal double PierWeight { get; set; }

        internal double SBallowed { get; set; }

        #endregion

        #region Coeffs

        /// <summary>
        /// Factor applied to the operating dead load in every pressure check and in ThermalLoad.
        /// </summary>
        internal double WeightLoadDistribution { get; } = 0.6;

        /// <summary>
        /// Multiplied with the factored operating load in CalcLoads to give ThermalLoad.
        /// </summary>
        internal double SlidePlateFrictionCoef { get; } = 0.4;

        #endregion

        #endregion

        #region CalcFunctions

        public override void CalcAll()
        {
            // Rounds up to a half unit and then divides by 12. For example, SaddleA = 10 gives
            // ceil(32) / 24 = 1.333. This width is only provisional and is raised later if the
            // pier is tall.
            PierWidth = Math.Ceiling((SaddleA + 6) * 2) / 24;
            // Thickness grows with total height. For example, PierHeightAboveGrade = 4 and
            // FootingDepth = 60 give 0.1 * 9 * 24 = 21.6, which rounds up to 22, and 22 / 24 =
            // 0.917. The larger of this value and the saddle-based value wins.
            var pierThicknessByPipe = Math.Ceiling(0.1 * (PierHeightAboveGrade + PlantSite.FootingDepth / 12) * 12 * 2) / 24;
            var pierThicknessByH = Math.Ceiling((SaddleF + 4) * 2) / 24;

            PierThickness = Math.Max(pierThicknessByPipe, pierThicknessByH);

            // Loads must be set before the pressure checks below, which read OperatingDeadLoad,
            // ThermalLoad and the lateral loads.
            CalcLoads();

            // Subtracting 1.5 equals the FootingHeight set below, so PierHeight + FootingHeight
            // equals the full depth plus the height above grade. Every overturning arm uses that
            // sum.
            PierHeight = PlantSite.FootingDepth / 12 + PierHeightAboveGrade - 1.5;
            // Minimum width is one tenth of the pier height, rounded up to a half. For example,
            // PierHeight = 9 gives ceil(1.8) / 2 = 1.0.
            var minPierWidth = Math.Ceiling(0.1 * PierHeight * 2) / 2;

            PierWidth = Math.Max(minPierWidth, PierWidth);
            PierWeight = 150 * PierWidth * PierThickness * PierHeight;

            // The footing starts 0.5 larger than the pier in each direction. The loops below then
            // grow it one unit at a time.
            FootingWidth = PierWidth + 0.5;
            FootingLength = PierThickness + 0.5;
            FootingHeight = 1.5;

            // The allowed pressure is the site bearing capacity plus the soil overburden at
            // footing depth.
            SBallowed = PlantSite.SoilBearingCapacity + PlantSite.SoilDensity * PlantSite.FootingDepth / 12;
            var SBmaxOpThermal = GetSBmaxOpAndThermal();

            // A check returning PositiveInfinity (overturning) never passes. The loop therefore
            // runs until the length reaches the cap of 100.
            while (SBmaxOpThermal >= SBallowed && FootingLength < 100)
            {
                FootingLength += 1;
                SBmaxOpThermal = GetSBmaxOpAndThermal();
            }

            // Length checks run first and each one starts from the length left by the one before.
            // The width checks further down use the final length.
            var SBmaxOpXSeismic = GetSBmaxOpAndSeismicX();

            while (SBmaxOpXSeismic >= SBallowed && FootingLength < 100)
            {
                FootingLength += 1;
                SBmaxOpXSeismic = GetSBmaxOpAndSeismicX();
            }

            var OpWindX = GetSBmaxOpAndWindX();

            while (OpWindX >= SBallowed && FootingLength < 100)
            {
                FootingLength += 1;
                OpWindX = GetSBmaxOpAndWindX();
            }

            // With no removable bundle, BundlePullLoad is 0, so this check sees only vertical load
            // and is usually met at once.
            var bundlePullSBMax = GetSBmaxBundlePull();

            while (bundlePullSBMax >= SBallowed && FootingLength < 100)
            {
                FootingLength += 1;
                bundlePullSBMax = GetSBmaxBundlePull();
            }

            // These two checks grow only the width, because their moments act across FootingWidth.
            var SBmaxOpZSeismic = GetSBmaxOpAndSeismicZ();

            while (SBmaxOpZSeismic >= SBallowed && FootingWidth < 100)
            {
                FootingWidth += 1;
                SBmaxOpZSeismic = GetSBmaxOpAndSeismicZ();
            }

            var OpWindZ = GetSBmaxOpAndWindZ();

            while (OpWindZ >= SBallowed && FootingWidth < 100)
            {
                FootingWidth += 1;
                OpWindZ = GetSBmaxOpAndWindZ();
            }

            CalcCost();
        }

        internal void CalcCost()
        {
            var cubicFeetToCubicYards = 0.03703704;

            // Total concrete is the footing box plus the full pier, converted from cubic feet to
            // cubic yards by dividing by 27.
            ConcreteVolume = (FootingLength * FootingHeight * FootingWidth + PierHeight * PierWidth * PierThickness) * cubicFeetToCubicYards;
            RebarWeight = RebarWtPerCYofContrete * ConcreteVolume;
            // Formwork covers the four sides of the footing and the four sides of the pier. Top
            // and bottom faces are not counted.
            FormworkSurfaceArea = 2*  FootingHeight * (FootingWidth + FootingLength) + 2 * PierHeight * (PierWidth + PierThickness);

            ExcavationVolume = FootingWidth * FootingLength * (PlantSite.FootingDepth / 12) * cubicFeetToCubicYards;
            // Backfill is the excavation minus the concrete below grade: the whole footing plus
            // the part of the pier below grade (PierHeight − PierHeightAboveGrade).
            BackfillVolume = ExcavationVolume - cubicFeetToCubicYards * (FootingWidth * FootingLength * FootingHeight + PierWidth * PierThickness * (PierHeight - PierHeightAboveGrade));

            #region Cost

            RebarWtPerCYofContrete = 140;
            ConcreteMaterialCost = ConcreteVolume * PlantSite.ConcreteCost;
            RebarMaterialCost = ConcreteVolume * RebarWtPerCYofContrete * PlantSite.RebarCost;
            FormworkMaterialCost = FormworkSurfaceArea * PlantSite.FormworkCost;

            var accessoryFormworkCoef = 0.15;
            var accessoryConcreteCoef = 0.05;
            var accessoryRebarCoef = 0.15;

            // Accessories are a percentage of each material cost: 15% of rebar, 5% of concrete and
            // 15% of formwork.
            AccessoryCost = RebarMaterialCost * accessoryRebarCoef + ConcreteMaterialCost * accessoryConcreteCoef + FormworkMaterialCost * accessoryFormworkCoef;

            #endregion

            #region Labor

            FormworkLaborPerSF = 0.25;
            RebarLaborPerLb = 0.015;
            ConcreteLaborPerCY = 1.2;

            // Labor hours are unit rates times quantities. The rates for formwork, rebar and
            // concrete are set just above, while the excavation and backfill rates come from
            // elsewhere on the object.
            FormworkLaborHours = FormworkLaborPerSF * FormworkSurfaceArea;
            RebarLaborHours = RebarWeight * RebarLaborPerLb;
            ConcreteLaborHours = ConcreteVolume * ConcreteLaborPerCY;
            ExcavationLaborHours = ExcavationLaborPerCY * ExcavationVolume;
            BackfillLaborHours = BackfillLaborPerCY * BackfillVolume;

            #endregion

            AddInstallationItems();
        }

        internal void CalcLoads()
        {
            // Only the first exchanger in the stack gets the 1.1 factor. For example, a weight of
            // 1000 with 3 shells gives 1100 + 2000 = 3100, while 1 shell gives 1100.
            EmptyDeadLoad = EmptyWtPerExch * 1.1 + EmptyWtPerExch * (ShellStackQty - 1);
            OperatingDeadLoad = OpWtPerExch * 1.1 + OpWtPerExch * (ShellStackQty - 1);

            // VesselDiameter is nullable here, so a missing diameter makes the whole product null
            // and the `?? 0` turns it into a zero load.
            WindLoadPerExchZ = (PlantSite.WindPressure * OverallLength * VesselDiameter/ 144) ?? 0;
            WindLoadPerExchX = (PlantSite.WindPressure * Math.PI * VesselDiameter.Square() / (4 * 144) * 1.4) ?? 0;

            SeismicEmptyLoadPerExchZ = PlantSite.SeismicHorizAcceleration * EmptyWtPerExch;
            SeismicEmptyLoadPerExchX = PlantSite.SeismicHorizAcceleration * EmptyWtPerExch;
            SeismicOperLoadPerExchZ = PlantSite.SeismicHorizAcceleration * OpWtPerExch;
            SeismicOperLoadPerExchX = PlantSite.SeismicHorizAcceleration * OpWtPerExch;
           
            // A removable bundle always gets a pull of at least 2000, or its weight if that is
            // larger.
            BundlePullLoad = IsRemovableBundle ? Math.Max(2000, BundleWeight) : 0;

            // This line depends on OperatingDeadLoad, which must already be set above.
            ThermalLoad = SlidePlateFrictionCoef * WeightLoadDistribution * OperatingDeadLoad;
        }

        /// <summary>
        /// Finds the eccentricity e = M / P about the footing length z and applies the standard
        /// three cases. If e ≤ z/6, the whole base is in compression and the peak is P/A·(1 +
        /// 6e/z). If e &gt; z/2, the resultant lies outside the base and the result is infinite.
        /// Between the two, the pressure is triangular: 2P / (3x(z/2 − e)). For example, P = 10000,
        /// x = 3, z = 4 and M = 4000 give e = 0.4 and a peak of 833.3 × 1.6 = 1333.3.
        /// </summary>
        internal double GetSBmaxOpAndThermal()
        {
            var P = PierWeight + FootingWeight + SoilWeight + OperatingDeadLoad * WeightLoadDistribution;
            var momentX = ThermalLoad * (PierHeight + FootingHeight);

            var sAbove = momentX / P;
            var x = FootingWidth;
            var z = FootingLength;

            if (sAbove <= z / 6)
            {
               return P / (FootingWidth * FootingLength) * (1 + 6 * sAbove / z);
            }
            else if (sAbove > z / 2)
            {
                return double.PositiveInfinity;
            }
            else
            {
                return 2 * P / (3 * x * (z/ 2 - sAbove));
            }
        }

        internal double GetSBmaxOpAndSeismicX()
        {
            var windDistributed = 0.0;

            // Each shell i adds lever B + 2B·i over the saddle spacing. For example, 2 shells with
            // B = 3 give (3 + 9) · load / DistanceBetweenSaddles, which is added to the vertical
            // load.
            for(var i=0;i< ShellStackQty; i++)
            {
                windDistributed += (B + 2 * B * i) * SeismicOperLoadPerExchX / DistanceBetweenSaddles;
            }

            var P = PierWeight + FootingWeight + SoilWeight + OperatingDeadLoad * WeightLoadDistribution + windDistributed;
            // The stacked seismic load is taken at 70% and acts at the full height. The pier's own
            // seismic load acts at its mid-height plus the footing height.
            var momentX = (0.7 * SeismicOperLoadPerExchX * ShellStackQty * (PierHeight + FootingHeight) + PlantSite.SeismicHorizAcceleration * PierWeight * (PierHeight/2 + FootingHeight));

            var sAbove = momentX / P;
            var x = FootingWidth;
            var z = FootingLength;

            if (sAbove <= z / 6)
            {
                return P / (FootingWidth * FootingLength) * (1 + 6 * sAbove / z);
            }
            else if (sAbove > z / 2)
            {
                return double.PositiveInfinity;
            }
            else
            {
                // Partial contact case. For example, P = 10000, x = 3, z = 4 and e = 1.5 give
                // 20000 / 4.5 = 4444.4.
                return 2 * P / (3 * x * (z / 2 - sAbove));
            }
        }

        internal double GetSBmaxOpAndWindX()
        {
            var windDistributed = 0.0;

            // Uses the same stacked lever sum as the seismic X check, but with WindLoadPerExchX.
            for (var i = 0; i < ShellStackQty; i++)
            {
                windDistributed += (B + 2 * B * i) * WindLoadPerExchX / DistanceBetweenSaddles;
            }

            var P = PierWeight + FootingWeight + SoilWeight + OperatingDeadLoad * WeightLoadDistribution + windDistributed;
            var momentX = (WindLoadPerExchX * ShellStackQty * (PierHeight + FootingHeight));

            var sAbove = momentX / P;
            var x = FootingWidth;
            var z = FootingLength;

            if (sAbove <= z / 6)
            {
                return P / (FootingWidth * FootingLength) * (1 + 6 * sAbove / z);
            }
            else if (sAbove > z / 2)
            {
                return double.PositiveInfinity;
            }
            else
            {
                return 2 * P / (3 * x * (z / 2 - sAbove));
            }
        }

        /// <summary>
        /// Mirrors the X checks with the roles swapped. The eccentricity is measured against the
        /// footing width x, and z is the length in the bearing formula.
        /// </summary>
        internal double GetSBmaxOpAndSeismicZ()
        {
            var P = PierWeight + FootingWeight + SoilWeight + OperatingDeadLoad * WeightLoadDistribution;
            var momentZ = 0.0;

            for(var i=0;i< ShellStackQty; i++)
            {
                // Each shell's moment arm is its stack height B + 2B·i plus the full pier and
                // footing height. The seismic load is scaled by WeightLoadDistribution.
                momentZ += (B + 2 * B * i + PierHeight + FootingHeight) * SeismicOperLoadPerExchZ * WeightLoadDistribution;
            }

            momentZ += PlantSite.SeismicHorizAcceleration * PierWeight * (PierHeight / 2+ FootingHeight);

            var sAbove = momentZ / P;
            var z = FootingLength;
            var x = FootingWidth;

            if (sAbove <= x / 6)
            {
                return P / (FootingWidth * FootingLength) * (1 + 6 * sAbove / x);
            }
            else if (sAbove > x / 2)
            {
                return double.PositiveInfinity;
            }
            else
            {
                return 2 * P / (3 * z * (x / 2 - sAbove));
            }
        }

        internal double GetSBmaxOpAndWindZ()
        {
            var P = PierWeight + FootingWeight + SoilWeight + OperatingDeadLoad * WeightLoadDistribution;
            var momentZ = 0.0;

            for (var i = 0; i < ShellStackQty; i++)
            {
                // Uses the same arm per shell as the seismic Z check, but the wind load is not
                // scaled.
                momentZ += (B + 2 * B * i + PierHeight + FootingHeight) * WindLoadPerExchZ;
            }

            var sAbove = momentZ / P;
            var z = FootingLength;
            var x = FootingWidth;

            if (sAbove <= x / 6)
            {
                return P / (FootingWidth * FootingLength) * (1 + 6 * sAbove / x);
            }
            else if (sAbove > x / 2)
            {
                return double.PositiveInfinity;
            }
            else
            {
                return 2 * P / (3 * z * (x / 2 - sAbove));
            }
        }

        internal double GetSBmaxBundlePull()
        { 
            // Pull is applied only at the top shell's lever, B + 2B·(ShellStackQty − 1), over the
            // saddle spacing.
            var bundlePullDistributed = BundlePullLoad * (B + 2 * B * (ShellStackQty - 1)) / DistanceBetweenSaddles;

            var P = OperatingDeadLoad * WeightLoadDistribution + bundlePullDistributed;
            var momentX = BundlePullLoad;

            var concreteWeight = PierWeight + FootingWeight + SoilWeight;
            var weight = concreteWeight + P;

            // Unlike the other checks, the moment is multiplied by the arm only here, and it is
            // divided by the total weight including the concrete and soil.
            var sAbove = momentX * (PierHeight + FootingHeight) / weight;
            var x = FootingWidth;
            var z = FootingLength;

            if (sAbove <= z / 6)
            {
                return weight / (FootingWidth * FootingLength) * (1 + 6 * sAbove / z);
            }
            else if (sAbove > z / 2)
            {
                return double.PositiveInfinity;
            } 
            else
            {
                return 2 * weight / (3 * x * (z / 2 - sAbove));
            }
        }
        #endregion
    }
}
