/*
 * Models a flanged-and-flued expansion joint element in a shell, deriving its thickness, knuckle
 * radii and outside diameter from the shell cylinder and then its weight, cost and spring rates.
 * Most dimensions have a Hold value that wins over a Calc value; CalcWeight fills the Calc values,
 * so CalcCost, which reads the diameter, thickness and rough weight, depends on it having run.
 * CalcWeight also builds an optional outer cylinder and an internal sleeve as child Cylinder
 * parts. CalculateSpringRates hands this element to two code-calc objects, one with corrosion
 * allowance and one without. GetAssembly expands the element into single pieces per convolution.
 */
using ValmeDor.Calc.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace ValmeDor.Calc.ShellTubeParts
{
    public class FlexibleShellElements : CodePartWithThickness, IExpansionJoint, ILinable, IAxialLength
    {
        /// <summary>
        /// Set by GetAssembly just before each memberwise clone, so the two element clones made for
        /// one convolution carry true and false; the live object is left false afterwards.
        /// </summary>
        public bool isSmallSideNear { get; private set; }

        [Display(GroupName = "Misc - Calculated", Name = "Procurement form", Order = 3)]
        public override PartProcurementForm ProcurementForm => PartProcurementForm.FlangedAndFluedElement;

        /// <summary>
        /// A null Hold falls back to the Calc value, which starts as true.
        /// </summary>
        public bool HasOuterCylinder => HasOuterCylinderHold ?? HasOuterCylinderCalc;
        public bool HasOuterCylinderCalc { get; internal set; } = true;
        public bool? HasOuterCylinderHold { get; set; }

        [Display(Name = "Outer cylinder", GroupName = "Misc calculated properties", Order = 2)]
        public Cylinder OuterCylinder { get; set; }

        [Display(Name = "Shell cylinder", GroupName = "Misc calculated properties", Order = 3)]
        public Cylinder ShellCylinder { get; set; }

        [Display(Name = "Internal sleeve", GroupName = "Misc calculated properties", Order = 1)]
        public Cylinder InternalSleeve { get; set; }

        /// <summary>
        /// The outside diameter minus both wall thicknesses, e.g. OD 30 and thickness 0.5 give 29;
        /// null when either input is null.
        /// </summary>
        public double? OuterFlangeInsideDiameter => OutsideDiameter - 2 * Thickness;

        [Display(Description = "The inner corener radius of the flexable element. This should be larget or equal to 3*thickness of the flexable element", Name = "Inner knuckle radius", GroupName = "Dimensions", Order = 13)]
        public double? InnerKnuckleRadius => InnerKnuckleRadiusHold ?? InnerKnuckleRadiusCalc;
        /// <summary>
        /// Set in CalcWeight to 3 × Thickness, or taken from FlexibleShellElementsToCopy when that
        /// is set.
        /// </summary>
        public double? InnerKnuckleRadiusCalc { get; private set; }
        public double? InnerKnuckleRadiusHold { get; set; }

        [Display(Description = "The inner straight flag lenght of the flexable element. Used when 2 radii are unable to span the section length when calculating the spring rate.", Name = "Inner knuckle straight flange", GroupName = "Dimensions", Order = 2)]
        public double? InnerKnuckleStraightFlange => InnerKnuckleStraightFlangeHold ?? InnerKnuckleStraightFlangeCalc;
        /// <summary>
        /// The Hold defaults to 1, so the Calc value is only reached if the Hold is set to null.
        /// </summary>
        public double? InnerKnuckleStraightFlangeHold { get; set; } = 1;
        public double? InnerKnuckleStraightFlangeCalc { get; } = 1;

        public double? InsideDiameter => ShellCylinder.InsideDiameter;

        [Display(Description = "The outer corener radius of the flexable element. Should be at least 3 times the thickness", Name = "Outer knuckle radius", GroupName = "Dimensions", Order = 12)]
        public double? OuterKnuckleRadius => OuterKnuckleRadiusHold ?? OuterKnuckleRadiusCalc;
        public double? OuterKnuckleRadiusCalc { get; private set; }
        public double? OuterKnuckleRadiusHold { get; set; }

        [Display(Description = "The outer straight flag length of the flexable element.  Used when 2 radii are unable to span the section length when calculating the spring rate", Name = "Outer knuckle straight flange", GroupName = "Dimensions", Order = 2)]
        public double? OuterKnuckleStraightFlange => OuterKnuckleStraightFlangeHold ?? OuterKnuckleStraightFlangeCalc;
        public double? OuterKnuckleStraightFlangeHold { get; set; } = 1;
        public double? OuterKnuckleStraightFlangeCalc { get; } = 1;

        /// <summary>
        /// Half the radial gap between this element's OD and the shell OD, less the thickness and
        /// both radii; e.g. OD 40, shell OD 30, thickness 0.5 and radii 1.5 give 5 − 0.5 − 3 = 1.5.
        /// Null if ShellCylinder is null.
        /// </summary>
        public double? VerticalSectionLength => (OutsideDiameter - ShellCylinder?.OutsideDiameter) / 2 - Thickness - OuterKnuckleRadius -
                InnerKnuckleRadius;

        [Display(Description = "The outside diameter at the base of the two corener radii.", Name = "Outside diameter", GroupName = "Dimensions", Order = 1)]
        [Range(0, 240, ErrorMessage = "Value is not within suggested range maximum (0, 240 inch).")]
        public double? OutsideDiameter => OutsideDiameterHold ?? OutsideDiameterCalc;
        public double? OutsideDiameterCalc { get; private set; }
        public double? OutsideDiameterHold { get; set; }

        [Display(Description = "The number of convolutions in axial direction.", Name = "Convolutions", GroupName = "Dimensions", Order = 100)]
        public int Convolutions => ConvolutionsHold ?? ConvolutionsCalc;
        public int ConvolutionsCalc { get; set; } = 1;
        public int? ConvolutionsHold { get; set; }

        /// <summary>
        /// Unless set explicitly, counts two pieces per convolution, matching the pair of element
        /// clones GetAssembly emits for each one.
        /// </summary>
        public override int? PartCountPerExch { get => partCountPerExchSet ?? Convolutions * 2; set => partCountPerExchSet = value; }
        private int? partCountPerExchSet;

        public override string UsFinishedDimensions => OutsideDiameter.ToInch(-1) + " O.D. x " + Thickness.ToInch(-1) + " THK.";

        public override string MetricFinishedDimensions => OutsideDiameter.ToMm(0) + " O.D. x " + Thickness.ToMm(0) + " THK.";

        public override string Name { get; set; } = "Expansion joint flanged and flued element";

        /// <summary>
        /// Uncorroded and corroded results are kept in separate objects so both spring rates are
        /// available at once.
        /// </summary>
        public FlexibleShellElementCodeCalc UncorrodedCodeCalcs { get; } = new FlexibleShellElementCodeCalc();
        public FlexibleShellElementCodeCalc CorrodedCodeCalcs { get; } = new FlexibleShellElementCodeCalc();


        /// <summary>
        /// The uncorroded pass forces a zero allowance while the corroded pass uses this part's
        /// allowance; both calc objects read this element's dimensions through FSE.
        /// </summary>
        public void CalculateSpringRates()
        {
            UncorrodedCodeCalcs.FSE = this;
            UncorrodedCodeCalcs.CorrosionAllowance = 0;
            UncorrodedCodeCalcs.Calculate();

            CorrodedCodeCalcs.FSE = this;
            CorrodedCodeCalcs.CorrosionAllowance = CorrosionAllowance;
            CorrodedCodeCalcs.Calculate();
        }
        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();

            // Only Hold values are copied from the customized part; Calc values are recomputed by
            // CalcWeight.
            if (UserCustomizedPart is FlexibleShellElements FSE)
            {
                ConvolutionsHold = FSE.ConvolutionsHold;
                InnerKnuckleRadiusHold = FSE.InnerKnuckleRadiusHold;
                OuterKnuckleRadiusHold = FSE.OuterKnuckleRadiusHold;
                OutsideDiameterHold = FSE.OutsideDiameterHold;
                HasOuterCylinderHold = FSE.HasOuterCylinderHold;
                InnerKnuckleStraightFlangeHold = FSE.InnerKnuckleStraightFlangeHold;
                OuterKnuckleStraightFlangeHold = FSE.OuterKnuckleStraightFlangeHold;
            }
        }

        internal override void CalcCost()
        {
            // Without these inputs the method returns early and CostCalcPerExch keeps whatever
            // value it had.
            if (OuterFlangeInsideDiameter == null || Thickness == null)
                return;

            // The child cylinders price themselves; their cost is not added to this element's cost
            // here.
            OuterCylinder?.CalcCost();
            InternalSleeve?.CalcCost();

            if (Lining?.Material == null)
            {
                // An unlined element is priced from the material's plate price sheet, with a
                // missing price counting as 0.
                this.CostCalcPerExch = this.Material.PlatePriceSheet.GetPrice(this.OutsideDiameter, this.Thickness, this.WeightRoughPerExch) ?? 0;
            }
            else
            {
                this.CostCalcPerExch = PlateHelpers.GetPlateCost(this.Material, this.Lining, this.Thickness.Value, this.WeightRoughPerExch ?? 0);
            }



            // Labor hours are 40 + 3·OD^0.7 per convolution times the shop labor rate; OD 30 gives
            // about 40 + 32.5 = 72.5 hours each. The ?? 0 covers the whole product, so any null
            // factor adds nothing.
            this.CostCalcPerExch += (40 + 3 * OptimizerMath.Pow(this.OutsideDiameter, 0.7)) * this.Convolutions * this.HeatExch.ShopSite.LaborRate ?? 0; // 40 is the setup time
                       
        }

        internal override void CalcWeight()
        {
            this.AllowableStressDesignCalc = GetAllowStress(this.DesignTemp);
            // The element takes the shell cylinder's thickness, and both radii default to three
            // times the resulting Thickness, which may be a Hold.
            this.ThicknessCalc = this.ShellCylinder.Thickness;

            this.InnerKnuckleRadiusCalc = 3* this.Thickness;
            this.OuterKnuckleRadiusCalc = 3 * this.Thickness;

            // With no outer cylinder the OD is the shell base OD plus three of each radius plus
            // one thickness, passed through OptimizerMath.Ceiling; base OD 24, thickness 0.5 and
            // radii 1.5 sum to 33.5. Otherwise the OD matches the outer cylinder.
            if (this.OuterCylinder == null||this.HasOuterCylinder==false)
            {
                this.OutsideDiameterCalc = OptimizerMath.Ceiling( 
                                                               this.ShellCylinder.BaseOutsideDiameter +
                                                               3*this.InnerKnuckleRadius +
                                                               3*this.OuterKnuckleRadius +
                                                               this.Thickness
                                                               );

            }
            else
                this.OutsideDiameterCalc = OuterCylinder.OutsideDiameter;

            // Runs after the defaults so a copied element's radii, thickness and OD replace them.
            if (this.FlexibleShellElementsToCopy != null)
            {
                this.InnerKnuckleRadiusCalc = this.FlexibleShellElementsToCopy.InnerKnuckleRadius;
                this.OuterKnuckleRadiusCalc = this.FlexibleShellElementsToCopy.OuterKnuckleRadius;
                this.ThicknessCalc = this.FlexibleShellElementsToCopy.Thickness;
                this.OutsideDiameterCalc = this.FlexibleShellElementsToCopy.OutsideDiameter;
            }

            // Only records a design message; the calculation carries on with the values as they
            // are.
            if (OuterFlangeInsideDiameter< ((ShellCylinder.BaseOutsideDiameter + InnerKnuckleRadius + OuterKnuckleRadius)))
            {
                this.Messages.Design.Add($"The outer flange inside diameter for {this.Name} is less than what is required for the based on the corner radius values.");
            }

            // The outer cylinder is created only when wanted and still absent, so later runs reuse
            // it; it takes this element's OD and one piece per convolution.
            if (HasOuterCylinder&&OuterCylinder==null)
            {
                OuterCylinder = new Cylinder()
                {
                    LengthCalc = 6,
                    Name = "Expansion joint outer cylinder",
                    Id = "flexible_shell_element_outer_cylinder",
                    RadiographyHold = RadiographyRequirement.Full,
                    OutsideDiameterHold = this.OutsideDiameter,
                    ProductFormInput = ProductForm.Plate,
                    DesignPress = this.DesignPress,
                    DesignTemp = this.DesignTemp,
                    Material = this.Material,
                    Lining = this.Lining?.Clone() ?? new Lining(),
                    CorrosionAllowance = CorrosionAllowance,
                    HeatExch = this.HeatExch,
                    TemaClass = this.ShellCylinder.TemaClass,
                    PartCountPerExch = this.Convolutions,
                };

                this.OuterCylinder.CalcWeight();
            }

            // The sleeve is rebuilt on every call and spans the outer cylinder length (0 without
            // one) plus two outer radii and two outer straight flanges. Unlined, its thickness is
            // the common plate size for max(0.25, 2·CA + 0.02), e.g. CA 0.125 gives 0.27; lined,
            // it is 0.25 in the lining material. It is given zero design pressure.
            this.InternalSleeve = new Cylinder()
            {
                LengthCalc = (this.OuterCylinder?.Length ?? 0) + this.OuterKnuckleRadius * 2 + this.OuterKnuckleStraightFlange * 2,
                Name = "Expansion joint internal sleeve",
                Id = "flexible_shell_element_internal_sleeve",
                RadiographyHold = RadiographyRequirement.Full,
                InsideDiameter_Input = this.ShellCylinder.InsideDiameter,
                ThicknessInternalHold = this.Lining?.Material == null ? PlateHelpers.CommonPlateThickness(OptimizerMath.Max(0.25,2*this.CorrosionAllowance+.02)):
                                                                         0.25,
                ProductFormInput = ProductForm.Plate,
                DesignPress = 0,
                DesignTemp = this.DesignTemp,
                Material = this.Lining?.Material == null ? this.Material : this.Lining.Material,
                CorrosionAllowance = CorrosionAllowance,
                HeatExch = this.HeatExch,
                Lining = new Lining(),
                TemaClass = this.ShellCylinder.TemaClass,
                PartCountPerExch = this.Convolutions

            };
            this.InternalSleeve.CalcWeight();

            // Finished weight sums three volumes times density: the inner straight-flange ring,
            // the outer straight-flange ring and a flat annulus of element thickness spanning the
            // knuckles.
            this.WeightFinishedSingleCalc =

                    (   (this.Thickness * 2 + this.InsideDiameter).Square() -
                        this.InsideDiameter.Square()
                    ) * Math.PI / 4 * this.InnerKnuckleStraightFlange * this.Material.Density

                    + ((this.OutsideDiameter.Square() - this.OuterFlangeInsideDiameter.Square()) * Math.PI / 4 * this.OuterKnuckleStraightFlange * this.Material.Density)


                    +

                    Math.PI / 4 *
                    (   FormatExtensions.Square(this.OutsideDiameter + this.OuterKnuckleRadius + this.Thickness) -

                        FormatExtensions.Square(this.ShellCylinder.BaseOutsideDiameter - this.InnerKnuckleRadius - this.Thickness)

                    ) * this.Thickness * this.Material.Density

                    ;

            // Rough weight is a square blank whose side is OD plus outer flange, outer radius,
            // thickness and 2, times thickness and density.
            this.WeightRoughSingleCalc = (this.OutsideDiameter + this.OuterKnuckleStraightFlange + this.OuterKnuckleRadius + this.Thickness + 2).Square() * this.Thickness * this.Material.Density;
        }

        /// <summary>
        /// For each convolution the list holds an element clone with isSmallSideNear true, the
        /// outer cylinder clone if one exists, then a clone with it false; two convolutions with an
        /// outer cylinder give six parts. MemberwiseClone is shallow, so clones share reference
        /// members such as OuterCylinder and Lining.
        /// </summary>
        internal List<CodePart> GetAssembly()
        {
            var l = new List<CodePart>();

            for (var i = 0; i < this.Convolutions; i++)
            {
                this.isSmallSideNear = true;
                l.Add((CodePart)this.MemberwiseClone());

                if (this.HasOuterCylinder )
                    l.Add((CodePart)this.OuterCylinder.GetMemberwiseClone());

                this.isSmallSideNear = false;
                l.Add((CodePart)this.MemberwiseClone());

            }

            foreach (var item in l)
            {
                // Each listed piece stands for one physical part, so its per-exchanger count is
                // reset to 1.
                item.PartCountPerExch = 1;
            }

                return l;
        }
        /// <summary>
        /// Reads the result of the last CalculateSpringRates call rather than computing it.
        /// </summary>
        public double? SpringRateNew => UncorrodedCodeCalcs.Sj;

        public double? SpringRateCorroded => CorrodedCodeCalcs.Sj;

        public double? Dj_inside_diameter_at_convolution_height => OuterFlangeInsideDiameter;

        internal FlexibleShellElements FlexibleShellElementsToCopy { get; set; }

        public Lining Lining { get; set; }

        public override ProductForm ProductFormCalc => ProductForm.Plate;
        /// <summary>
        /// Axial extent adds both straight flanges, both knuckle radii and one thickness.
        /// </summary>
        public double? AxialLength => OuterKnuckleStraightFlange + OuterKnuckleRadius + InnerKnuckleRadius + InnerKnuckleStraightFlange + Thickness;
    }
}
