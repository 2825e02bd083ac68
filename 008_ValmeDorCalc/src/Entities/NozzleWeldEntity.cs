using ValmeDor.Calc.Fabrication;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
  /// <summary>
  /// The <see cref="Entities.Entity"/> used when calculating labor for an instance of <see cref="ValmeDor.Data.Enums.DefaultLaborType.NozzleWelding"/>.
  /// </summary>
  public class NozzleWeldEntity : SubTypeEntity<NozzleWeldEntityTypes>, IWeldingProcessEntity
  {
    #region Constructors

    #endregion

    #region Properties

    /// <summary>
    /// Gets the <see cref="Fabrication.NozzleWeld"/> for the current instance.
    /// </summary>
    internal NozzleWeld NozzleWeld;

    /// <summary>
    /// Gets the nozzle that the <see cref="NozzleWeld"/> is for.
    /// </summary>
    internal Nozzle Nozzle;

    /// <summary>
    /// Gets the <see cref="PFactorGroup"/> for the material on which the <see cref="NozzleWeld"/> resides.
    /// </summary>
    internal PFactorGroup VesselPFactorGroup;

    /// <summary>
    /// Gets a string that represents the instance as it would appear in a calculation sheet.
    /// </summary>
    public override string ToString()
    {
      // The returned text labels this entity's rows in a calculation sheet, so changing it changes
      // what users see there.
      return "Weld - Nozzles";
    }

    /// <summary>
    /// Gets the welding_process_number property of the current instance of <see cref="NozzleWeld"/>.
    /// </summary>
    [Display(Description = "The unique number for the welding process.")]
    public int? process_number => this.NozzleWeld?.WeldingProcessNumber;

    /// <summary>
    /// Gets the welding factor property of the current instance of <see cref="PFactorGroup"/>.
    /// </summary>
    [Dimensionless]
    [Display(Description = "The factor used to adjust welding rate based on the P-number of the weld material.")]
    internal double? welding_factor => this.PFactorGroup?.WeldingFactor;

    /// <summary>
    /// Gets the cutting factor property of the current instance of <see cref="VesselPFactorGroup"/>.
    /// </summary>
    [Dimensionless]
    [Display(Description = "The factor used to adjust cutting rate based on the P-number of the vessel material.")]
    internal double? vessel_cutting_factor => this.VesselPFactorGroup?.CuttingFactor;

    /// <summary>
    /// Gets the xray_factor property of the current instance of <see cref="PFactorGroup"/>.
    /// </summary>
    [Dimensionless]
    [Display(Description = "The factor used to adjust the weld time depending on the level X-Ray for the weld.  The spot X-Ray value is 1.")]
    internal double? xray_factor => this.NozzleWeld?.IsFullXRay ?? false ? this.PFactorGroup?.FullXRayFactor : 1;

    /// <summary>
    /// Gets the OuterDiameter of the nozzle neck.
    /// </summary>
    [Length]
    [Display(Description = "The outside diameter of the nozzle neck.")]
    internal double? neck_outside_diameter => this.Nozzle?.Neck?.BaseOutsideDiameter;

    /// <summary>
    /// Gets the InnerDiameter of the nozzle neck.
    /// </summary>
    [Length]
    [Display(Description = "The inside diameter of the nozzle neck.")]
    internal double? neck_inside_diameter => this.Nozzle?.Neck?.BaseOutsideDiameter - 2 * this.Nozzle?.Neck?.Thickness;

    /// <summary>
    /// Gets the Thickness of the nozzle neck.
    /// </summary>
    [Length]
    [Display(Description = "The thickness of the nozzle neck.")]
    internal double? neck_thickness => this.Nozzle?.Neck?.Thickness;

    /// <summary>
    /// Gets the Thickness of the part where the nozzle is welded.
    /// </summary>
    [Length]
    [Display(Description = "The thickness of the shell or head where the nozzle is welded.  For nozzles on tubesheets the value is zero.")]
    internal double? vessel_thickness => (this.Nozzle?.ParentPart as CodePartWithThickness)?.Thickness ?? 0;

    /// <summary>
    /// Gets the Length for the current instance of <see cref="NozzleWeld"/>.
    /// </summary>
    [Length]
    [Display(Description = "The circumference or length of the weld.")]
    internal double? weld_length => this.NozzleWeld?.Length;

    /// <summary>
    /// Gets the Size for the current instance of <see cref="NozzleWeld"/>.
    /// </summary>
    [Length]
    [Display(Description = "The weld size.  With a fillet weld this is equal to the leg.  With a butt weld this is equal to the part thickness.")]
    internal double? weld_size => this.NozzleWeld?.Size;

    #endregion

    #region Methods
    #endregion

    /// <summary>
    /// Each operation filters the welds it prices by the Types flags on its template entity. The
    /// MAX terms set a lower limit on weld size, 0.375 or 0.3, so very small welds are priced as if
    /// they were that size. For the fillet formula with weld_size 0.25, weld_length 20 and both
    /// factors 1, the size is raised to 0.375, so the hours are (0.06*0.140625+0.0225+0.03)*20+0.5,
    /// which is about 1.72. Formulas refer to the lower-case property names, so renaming a property
    /// breaks the formulas. Both fitup operations select NeckGroove welds only.
    /// </summary>
    internal override List<Operation> DefaultOperations => new List<Operation>() {
      new Operation(){Id = "nozzle_fillet_welds",Category="Nozzle Welding", LaborFormula = "(0.06*MAX(weld_size,0.375)^2+0.06*MAX(weld_size,0.375)+0.03)*weld_length*xray_factor*welding_factor+0.5", Entity = new NozzleWeldEntity() {Types = NozzleWeldEntityTypes.NeckFillet | NozzleWeldEntityTypes.RepadToVessel |NozzleWeldEntityTypes.RepadGroove}},
      new Operation(){Id = "nozzle_groove_welds", Category="Nozzle Welding",LaborFormula = "(0.03*MAX(weld_size,0.375)^2+0.1*MAX(weld_size,0.375)+0.03)*weld_length*xray_factor*welding_factor+0.5", Entity = new NozzleWeldEntity() {Types = NozzleWeldEntityTypes.NeckGroove}},
      new Operation(){Id = "nozzle_weld_neck_flange_weld", Category="Nozzle Welding",LaborFormula = "(0.035*MAX(weld_size,0.3)^2+0.055*MAX(weld_size,0.3)+0.01)*weld_length*xray_factor*welding_factor+0.5", Entity = new NozzleWeldEntity() {Types = NozzleWeldEntityTypes.NeckToWeldNeckFlange | NozzleWeldEntityTypes.NeckToCap}},
      new Operation(){Id = "nozzle_ring_flange_welds", Category="Nozzle Welding",LaborFormula = "(0.03*MAX(weld_size,0.3)^2+0.04*MAX(weld_size,0.3))*weld_length*xray_factor*welding_factor+0.2", Entity = new NozzleWeldEntity() {Types = NozzleWeldEntityTypes.NeckToRingFlangeHub | NozzleWeldEntityTypes.NeckToRingFlangInsideDiameter}},

      // fitup
      new Operation(){Id = "nozzle_neck_fitup", Category="Fitup", LaborFormula = "0.25*neck_outside_diameter*MAX(neck_thickness,0.3)^0.5+1", Entity = new NozzleWeldEntity() {Types = NozzleWeldEntityTypes.NeckGroove}},
      new Operation(){Id = "nozzle_hole_cutout", Category="Fitup", Description = "Cutout Nozzle Hole", LaborFormula = "0.35*neck_outside_diameter*MAX(vessel_thickness,0.3)*vessel_cutting_factor+0.0055*neck_outside_diameter^2+0.5", Entity = new NozzleWeldEntity() {Types = NozzleWeldEntityTypes.NeckGroove}}
    };
  }
}
