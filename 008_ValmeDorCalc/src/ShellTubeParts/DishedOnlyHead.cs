/*
 * Sizes a spherically dished head and derives its weight, cost, volumes and axial length from that
 * size. CalcThickness sets the sphere radius from the flange inside diameter and takes the largest
 * of the internal-pressure thickness, the external-pressure thickness and 0.375. It then
 * back-calculates the internal MAWP. CalcWeight reruns CalcThickness before computing cap area and
 * weight, and CalcCost reads the resulting weights. Manual overrides for radius and thickness win
 * over calculated values, and the corrosion allowances, lining and ExternalPressureCodeCalc
 * instance are state shared by every formula here.
 */
using ValmeDor.Calc.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.ShellTubeParts
{
    public class DishedOnlyHead : CodePart, IInternalVolume, IExternalVolume, ILinable, IAxialLength
    {
        #region override properties

        public override PartProcurementForm ProcurementForm => PartProcurementForm.Head;
        #endregion
        #region Calculated Helper Properties

        public double? SphereOutsideRadius => SphereInsideRadius + Thickness;

        public double? SphereInsideRadius => SphereInsideRadiusInput ?? SphereInsideRadiusCalc;
        public double? SphereInsideRadiusCalc { get; private set; }
        public double? SphereInsideRadiusInput { get; set; } //used for manual override

        public double? FlangeInsideDiameter { get; set; }

        #endregion

        public double? TubesideCorrosionAllowance { get; set; }
        public double? ShellsideCorrosionAllowance { get; set; }
        /// <summary>
        /// The dish's outer (convex) face is on the shell side, so its allowance is the shellside
        /// one; the code-calc radius is the sphere's inside radius.
        /// </summary>
        public double? OutsideCorrosionAllowanceForCodeCalcs => ShellsideCorrosionAllowance;
        public double? InsideRadiusForCodeCalcs => SphereInsideRadius;
        public double? TubesidePressure { get; set; }
        public double? ShellsidePressure { get; set; }

        /// <summary>
        /// Corroded radius, which is the inside radius grown by the inside allowance; for example
        /// 33 plus 0.125 gives 33.125.
        /// </summary>
        public double? L => SphereInsideRadius + InsideCorrosionAllowanceForCodeCalcs;

        /// <summary>
        /// A lined head uses the lining's minimum thickness as its inside allowance in place of the
        /// tubeside allowance.
        /// </summary>
        public double? InsideCorrosionAllowanceForCodeCalcs => Lining?.Material != null ? 
            Lining.MinimumThickness : 
            TubesideCorrosionAllowance;

        public double? CladThickness => Lining?.Material != null ? 
            Lining.MinimumThickness : 
            (double?)null;

        #region Key Output Properties
        public double? Thickness => ThicknessInput ?? ThicknessCalc;  //returns manual override if it exists, otherwise the calc
        public double? ThicknessInput { get; set; } //used for manual override
        public double? ThicknessCalc { get; private set; }
        public double? InternalPressureThickness { get; private set; }
        public double? ExternalPressureThickness { get; private set; }
        public double? InternalMAWP { get; private set; }

        #endregion

        #region Helper Properties

        /// <summary>
        /// A null diameter or radius is treated as zero here, so Depth is computed from whatever
        /// values exist instead of becoming null.
        /// </summary>
        public double? Depth => OptimizerMath.CircularSegmentHeight(new double?(FlangeInsideDiameter.GetValueOrDefault()), new double?(this.SphereInsideRadius.GetValueOrDefault()));

        public override string UsFinishedDimensions => (SphereInsideRadius.ToInch(-1) + 
                                    " Radius x " + Thickness.ToInch(-1) + " THK." + 
                                    Lining?.ShortDescription);

        public override string MetricFinishedDimensions => (SphereInsideRadius.ToMm(0) +
                                    " Radius x " + Thickness.ToMm(0) + " THK." + 
                                    Lining?.ShortDescription);

        public override ProductForm ProductFormCalc => ProductForm.Plate;
        
        public double? SurfaceArea { get; private set; }

        /// <summary>
        /// Corroded thickness is the total thickness less the inside and shellside allowances; the
        /// same difference drives HeadThicknessHold and InternalMAWP.
        /// </summary>
        public double? t => Thickness - this.InsideCorrosionAllowanceForCodeCalcs - this.ShellsideCorrosionAllowance;

        #endregion


        #region internal methods


        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            // Overrides are copied only from a customized part of this same type, and a null
            // override there leaves the current value in place.
            var userPart = this.UserCustomizedPart as DishedOnlyHead;
            if (userPart == null) return;
            ThicknessInput = userPart.ThicknessInput ?? ThicknessInput;
            SphereInsideRadiusInput = userPart.SphereInsideRadiusInput ?? SphereInsideRadiusInput; 
        }

        internal void Initialize()
        {
            this.SetUserDefinedProperties();
            // User overrides are applied before the lining default is set.
            this.Lining?.SetWeldOverlayAsDefault();
        }

        internal void CalcAllowableStress()
        {
            AllowableStressDesignCalc = GetAllowStress(DesignTemp.GetValueOrDefault());
            // Atmospheric stress is looked up at a fixed temperature of 100, while a null design
            // temperature falls back to zero.
            AllowableStressAtmCalc  = GetAllowStress(100);
        }
        public void CalcThickness()
        {
            if (FlangeInsideDiameter == null) { return; }
            CalcAllowableStress();
            // The radius is 0.81 of the flange inside diameter plus 0.2, rounded to a whole
            // number; for example 40 gives 32.6, which rounds to 33.
            SphereInsideRadiusCalc = Math.Round(FlangeInsideDiameter.Value* 0.81 + 0.2);
            // The thickness is 5PL/(6S) plus both allowances; with P 150, S 20000, L 33.125 and
            // allowances of 0.125 each, this gives about 0.207 + 0.25 = 0.457.
            InternalPressureThickness =
                ((5 * TubesidePressure) * L) /
                ( 6 * AllowableStressDesign)+ InsideCorrosionAllowanceForCodeCalcs + ShellsideCorrosionAllowance;
            
            // The external-pressure calc is set up from this head's current state and run to get
            // the corroded thickness it requires.
            ExternalPressureCodeCalc.SetupCorrodedHotMAWP(this);
            ExternalPressureCodeCalc.RunCalcs();
            ExternalPressureThickness = ExternalPressureCodeCalc.t + InsideCorrosionAllowanceForCodeCalcs + ShellsideCorrosionAllowance;

            // Takes the largest of the three and rounds it up to the next sixteenth; if the
            // external result is smaller, 0.457 is 7.3 sixteenths, whose ceiling of 8 gives 0.5.
            ThicknessCalc = Math.Ceiling(OptimizerMath.Max(InternalPressureThickness, OptimizerMath.Max(ExternalPressureThickness, 0.375)) * 16) / 16.0;
            // Reruns the external check at the chosen corroded thickness, now that Thickness is
            // set, so its results reflect the final head.
            ExternalPressureCodeCalc.SetupCorrodedHotMAWP(this);
            ExternalPressureCodeCalc.HeadThicknessHold = Thickness - this.InsideCorrosionAllowanceForCodeCalcs - this.ShellsideCorrosionAllowance;
            ExternalPressureCodeCalc.RunCalcs();


            // Inverts the thickness formula on the corroded thickness, giving MAWP = 6S·t/(5L).
            InternalMAWP = (6 * AllowableStressDesign * (Thickness - InsideCorrosionAllowanceForCodeCalcs - ShellsideCorrosionAllowance)) / (5 * L);

        }

        internal override void CalcWeight()
        {
            SetUserDefinedProperties();
            // Weight is computed only when the radius and thickness already exist, either from an
            // override or from an earlier CalcThickness.
            if (!(FlangeInsideDiameter == null || SphereInsideRadius == null || Thickness == null))
            {
                // CalcThickness may replace the radius and thickness that are used below.
                CalcThickness();
                double firstRadius = FlangeInsideDiameter.Value;
                // Area is taken at mid-wall, using the sphere inside radius plus half the
                // thickness.
                double secondRadius = SphereInsideRadius.Value + (Thickness / 2).GetValueOrDefault();
                SurfaceArea = OptimizerMath.SphericalCapSurfaceArea(new double?(firstRadius), new double?(secondRadius));
                // Weight is area times thickness times density, marked up by 3 percent; the
                // finished weight then equals the rough weight.
                this.WeightRoughSingleCalc = SurfaceArea * Thickness * this.Material.Density * 1.03;
                WeightFinishedSingleCalc = WeightRoughSingle;
            }
            

        }

        internal override void CalcCost()
        {
            // Plate cost is marked up 20 percent and 0.4 per unit of finished weight is added; a
            // missing thickness or weight counts as zero.
            this.CostCalcPerExch = PlateHelpers.GetPlateCost(this.Material, this.Lining, Thickness.GetValueOrDefault(), WeightRoughPerExch.GetValueOrDefault(), false, false) * 1.2 
                + this.WeightFinishedPerExch.GetValueOrDefault() * 0.4; 
        }

        #endregion

        #region Implemented Methods

        #region IInternalVolume

        public double? InternalVolumeSinglePartNew => CalcInternalVolume();

        /// <summary>
        /// Corrosion is not applied to the volume, so the corroded volume equals the new volume.
        /// </summary>
        public double? InternalVolumeSinglePartCorroded => InternalVolumeSinglePartNew;

        private double? CalcInternalVolume()
        {
            double? secondaryVariable = Depth;
            double? firstRadius = this.FlangeInsideDiameter / 2;
            // Spherical cap volume πh/6·(3a² + h²), where h is the depth and a is half the flange
            // inside diameter; 0.5235987755982988 is π/6.
            return 0.5235987755982988 * Depth * (3 * firstRadius * firstRadius + secondaryVariable * secondaryVariable);
        }

        public double? ExternalVolumeSinglePart => CalcExternalVolume();

        private double? CalcExternalVolume()
        {
            double? secondaryVariable = Depth;
            double? firstRadius = this.FlangeInsideDiameter / 2;
            // The external volume uses the same inside dimensions as the internal volume.
            return 0.5235987755982988 * Depth * (3 * firstRadius * firstRadius + secondaryVariable * secondaryVariable);
        }
        #endregion

        public Lining Lining { get; set; }
        #region Length of this part

        /// <summary>
        /// Axial length is the dish depth plus one wall thickness.
        /// </summary>
        public double? AxialLength => Depth + Thickness;
        #endregion
        #region Rules


        /// <summary>
        /// Each head has one calc object, which every CalcThickness call reconfigures and reruns.
        /// </summary>
        public ExternalPressureCodeCalc ExternalPressureCodeCalc { get; } = new ExternalPressureCodeCalc();
        #endregion
        #endregion
    }
}
