/*
 * Exposes a weld overlay as named, unit-tagged values for formula strings, lists its default
 * overlay labor operations, and defines the unit-of-measure attributes that tag values here and in
 * the other entity classes. Each operation applies to the overlay subtypes set in its template
 * entity's Types flags. A nozzle condition splits flange face work and inside-diameter work
 * between nozzle and non-nozzle operations. The labor for every operation is 0.3 times overlay
 * weight times the P-number factor, plus a fixed 1, 2 or 3. Each attribute pairs a conversion rate
 * with a US or metric unit label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.Fabrication;

namespace ValmeDor.Calc.Entities
{
    public class WeldOverlayEntity : SubTypeEntity<WeldOverlayEntityTypes>, IWeldingProcessEntity
    {
        internal WeldOverlay WeldOverlay;

        public override string ToString()
        {
            return "Weld Overlay";
        }

        [Display(Description = "The unique number for the welding process.")]
        public int? process_number => WeldOverlay?.WeldingProcessNumber;
        [Area]
        [Display(Description = "The surface area of the weld overlay.")]
        internal double? overlay_surface_area => WeldOverlay?.SurfaceArea;
        [Length]
        [Display(Description = "The surface area of the weld overlay.")]
        internal double? overlay_thickness => WeldOverlay?.Lining.NominalThickness ;
        [Volume]
        [Display(Description = "The surface area of the weld overlay.")]
        internal double? overlay_volume => WeldOverlay?.Volume;
        [Weight]
        [Display(Description = "The weight of the weld overlay.")]
        internal double? overlay_weight => WeldOverlay?.Weight;
        [Length]
        [Display(Description = "The diameter of the component weld overlay.  The value is equal to the inside diameter for cylindrical overlays, and is equal to the outside diameter for flat overlays.")]
        internal double? overlay_diameter => WeldOverlay?.Diameter;
        [Length]
        [Display(Description = "The width of bonded cladding to be removed and restored with weld overlay.")]
        internal double? strip_back_width => WeldOverlay?.TotalCutBackWidth;
        [Volume]
        [Display(Description = "The volume of bonded cladding to be removed and restored with weld overlay.")]
        internal double? strip_back_volume => WeldOverlay?.CladStripBackArea;
        /// <summary>
        /// The is_nozzle_overlay and NOT(is_nozzle_overlay) conditions below split operations on
        /// this value.
        /// </summary>
        [Display(Description = "Specifies if the overlay is performed on a nozzle component.")]
        internal bool? is_nozzle_overlay => WeldOverlay?.IsNozzleOverlay;
        [Dimensionless]
        [Display(Description = "The factor used to adjust weld overlay rate based on the P-number of the material.")]
        internal double? weld_overlay_factor => PFactorGroup?.WeldOverlayFactor;
        /// <summary>
        /// Built fresh on each read. Flange face overlay costs +1 off a nozzle and +2 on one.
        /// Inside-diameter work on a nozzle, whether flange or cylindrical, goes to
        /// nozzle_inside_diameter_overlay; off a nozzle, flange insides and cylinders, cones and
        /// heads have separate operations. Seam overlays have no condition. Example: weight 50 and
        /// factor 1.2 give 0.3*50*1.2 = 18, so 19 for a +1 operation and 21 for flat parts.
        /// </summary>
        internal override List<Operation> DefaultOperations => new List<Operation>()
        {
            new Operation() { Id = "flange_face_overlay", Category = "Weld Overlaying", Description = "Overlay and machine", LaborFormula = "0.3*overlay_weight*weld_overlay_factor+1", ConditionFormula = "NOT(is_nozzle_overlay)", Entity = new WeldOverlayEntity() { Types = WeldOverlayEntityTypes.FlangeFaceOverlay } },
            new Operation() { Id = "nozzle_flange_face_overlay", Category = "Weld Overlaying", Description = "overlay and machine", LaborFormula = "0.3*overlay_weight*weld_overlay_factor+2", ConditionFormula = "is_nozzle_overlay", Entity = new WeldOverlayEntity() { Types = WeldOverlayEntityTypes.FlangeFaceOverlay } },
            new Operation() { Id = "nozzle_inside_diameter_overlay", Category = "Weld Overlaying", Description = "", LaborFormula = "0.3*overlay_weight*weld_overlay_factor+1", ConditionFormula = "is_nozzle_overlay", Entity = new WeldOverlayEntity() { Types = WeldOverlayEntityTypes.FlangeInsideDiameterOverlay| WeldOverlayEntityTypes.CylindricalWeldOverlay} },
            new Operation() { Id = "body_flange_inside_overlay", Category = "Weld Overlaying", Description = "", LaborFormula = "0.3*overlay_weight*weld_overlay_factor+1", ConditionFormula = "NOT(is_nozzle_overlay)", Entity = new WeldOverlayEntity() { Types = WeldOverlayEntityTypes.FlangeInsideDiameterOverlay } },
            new Operation() { Id = "cylindrical_part_overlay", Category = "Weld Overlaying", Description = "", LaborFormula = "0.3*overlay_weight*weld_overlay_factor+2", ConditionFormula = "NOT(is_nozzle_overlay)", Entity = new WeldOverlayEntity() { Types = WeldOverlayEntityTypes.CylindricalWeldOverlay | WeldOverlayEntityTypes.ConeOverlay | WeldOverlayEntityTypes.EllipticalHeadOverlay | WeldOverlayEntityTypes.DishedHeadOverlay } },
            new Operation() { Id = "flat_part_overlay", Category = "Weld Overlaying", Description = "overlay and machine", LaborFormula = "0.3*overlay_weight*weld_overlay_factor+3", ConditionFormula =  "NOT(is_nozzle_overlay)", Entity = new WeldOverlayEntity() { Types = WeldOverlayEntityTypes.TubesheetOverlay | WeldOverlayEntityTypes.FlatCoverOverlay } },
            new Operation() { Id = "seam_overlay", Category = "Weld Overlaying", Description = "", LaborFormula = "0.3*overlay_weight*weld_overlay_factor+1", Entity = new WeldOverlayEntity() { Types = WeldOverlayEntityTypes.GirthSeamOverlay | WeldOverlayEntityTypes.LongSeamOverlay | WeldOverlayEntityTypes.NozzleToShellSeamOverlay } },
        };
    }

    /// <summary>
    /// Pressure: one psi is 6.89475908677537 kPa, and the label follows the isUsUnits flag.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]    
internal class PressAttribute : UomCalcAttribute
    {
        internal override double GetConversionRate() => 6.89475908677537;
        public override string GetUomText(bool isUsUnits) => isUsUnits ? "psi" : "kPa";
    }

    /// <summary>
    /// Length: one inch is 25.4 mm, so a 30 inch baffle diameter is 762 mm.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]    
internal class LengthAttribute : UomCalcAttribute
    {
        internal override double GetConversionRate() => 25.4;
        public override string GetUomText(bool isUsUnits) => isUsUnits ? "inch" : "mm";
    }

    /// <summary>
    /// Area: 6.4516 cm² per square inch, which is 2.54 squared.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    internal class AreaAttribute : UomCalcAttribute
    {
        internal override double GetConversionRate() => 6.4516;
        public override string GetUomText(bool isUsUnits) => isUsUnits ? "inch²" : "cm²";
    }

    /// <summary>
    /// Volume: 16.38706 cm³ per cubic inch, which is 2.54 cubed, rounded.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]    
internal class VolumeAttribute : UomCalcAttribute
    {
        internal override double GetConversionRate() => 16.38706;
        public override string GetUomText(bool isUsUnits) => isUsUnits ? "inch³" : "cm³";
    }

    /// <summary>
    /// Weight: the number of kilograms in one pound.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    internal class WeightAttribute : UomCalcAttribute
    {
        internal override double GetConversionRate() => 0.4535929094356397;
        public override string GetUomText(bool isUsUnits) => isUsUnits ? "lb" : "kg";
    }

    /// <summary>
    /// The rate is 1 and the label is Currency whatever isUsUnits is, so converting by this rate
    /// leaves the value unchanged.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]    
internal class CurrencyAttribute : UomCalcAttribute
    {
        internal override double GetConversionRate()
        {
            return 1.0;
        }

        public override string GetUomText(bool isUsUnits) => "Currency";
    }

    /// <summary>
    /// Factors such as drilling_factor carry this tag; the rate is 1 and the label is null, so they
    /// have no unit text.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    internal class DimensionlessAttribute : UomCalcAttribute
    {
        internal override double GetConversionRate() => 1.0;
        public override string GetUomText(bool isUsUnits) => null;
    }

    /// <summary>
    /// Base for the unit tags. GetConversionRate is internal and GetUomText is public; GetUomText
    /// takes true for US units and false for metric.
    /// </summary>
    public abstract class UomCalcAttribute : Attribute
    {
        internal abstract double GetConversionRate();
        public abstract string GetUomText(bool isUsUnits);
    }
}
