using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
  /// <summary>
  /// The <see cref="Entities.Entity"/> used when calculating labor for an instance of <see cref="ValmeDor.Data.Enums.DefaultLaborType.ShellAndTube"/>.
  /// </summary>
  public class ShellTubeEntity : Entity
  {
    #region Constructors

    #endregion

    #region Properties
    /// <summary>
    /// Gets the <see cref="ValmeDor.Calc.ShellTube"/> for the current instance.
    /// </summary>
    internal ShellTube ShellTube;

    /// <summary>
    /// Gets a string that represents the instance as it would appear in a calculation sheet.
    /// </summary>
    public override string ToString()
    {
      // The returned text labels this entity's rows in a calculation sheet, so changing it changes
      // what users see there.
      return "Shell and Tube";
    }

    /// <summary>
    /// Gets the level of fabrication as an integer.
    /// </summary>
    [Display(Description = "Specifies the fabrication scope.  1 = Complete Unit, 2 = New Bundle, 3 = New Channel, 4 = New Shell, 5 = New Bundle and Channel, 6 = New Bundle and Shell, 7 = New Shell and Channel.")]
    public int? fabrication_scope => (int?)this.ShellTube?.Scope + 1;

    /// <summary>
    /// Gets the id for the channel's painting process.
    /// </summary>
    [Display(Description = "The number of the painting system for the channel.")]
    public int? channel_painting_process_number => this.ShellTube?.ChannelAssembly.PaintingProcessNumber;

    /// <summary>
    /// Gets the id for the shell's painting process.
    /// </summary>
    [Display(Description = "The number of the painting system for the shell.")]
    public int? shell_painting_process_number => this.ShellTube?.ShellAssembly.PaintingProcessNumber;

    /// <summary>
    /// Gets the total surface area to be painted.
    /// </summary>
    [Area]
    [Display(Description = "The total surface area to be painted.")]
    internal double? shell_surface_area => this.ShellTube?.PrimaryAssembly?.ShellPaintingSurfaceArea;


    /// <summary>
    /// Gets the total surface area to be painted.
    /// </summary>
    [Area]
    [Display(Description = "The total surface area to be painted.")]
    internal double? channel_surface_area => this.ShellTube?.PrimaryAssembly?.ChannelPaintingSurfaceArea;


    /// <summary>
    /// Gets the inside diameter of the shell.
    /// </summary>
    [Length]
    [Display(Description = "The inside diameter of the shell or kettle.")]
    internal double? shell_inside_diameter => this.ShellTube?.ShellAssembly.Cylinder.InsideDiameter;

    /// <summary>
    /// Gets the length of the straight portion of the tube.
    /// </summary>
    [Length]
    [Display(Description = "The length of the straight portion of the tube.")]
    internal double? tube_length => this.ShellTube?.Bundle.Tubes.StraightLength;

    /// <summary>
    /// Gets the total weight of all pressure parts that receive PWHT.
    /// </summary>
    [Weight]
    [Display(Description = "The total weight of components to be heat treated.")]
    internal double? heat_treatment_weight => this.ShellTube?.PrimaryAssembly?.HeatTreatmentWeight;

    /// <summary>
    /// Gets the number of shells high is the shells are stacked.
    /// </summary>
    [Display(Description = "Specifies how many shells high is the shells are stacked.")]
    internal int? shell_stacking_count => this.ShellTube?.ShellStackingCount;

    /// <summary>
    /// Gets the EmptyWeight property of the current instance of <see cref="ShellTube"/>.
    /// </summary>
    [Weight]
    [Display(Description = "The empty weight for one heat exchanger.")]
    internal double? empty_weight => this.ShellTube?.EmptyWeightPerExch;

    /// <summary>
    /// Gets the number of identical units to be fabricated.
    /// </summary>
    [Display(Description = "The number of identical units to be fabricated.")]
    internal int? shell_count => this.ShellTube?.ExchCount;

    /// <summary>
    /// Gets the TotalAxialLength of the current instance of <see cref="ShellTube"/>.
    /// </summary>
    [Length]
    [Display(Description = "The total axial length for one heat exchanger.")]
    internal double? total_length => this.ShellTube?.OverallLength;

    /// <summary>
    /// Gets the volume of water needed to hydrotest the tubeside.
    /// </summary>
    [Volume]
    [Display(Description = "The volume of water needed to hydrotest the tubeside.")]
    internal double? tubeside_hydrotest_volume => this.ShellTube?.PrimaryAssembly.TubesideHydrotestVolume;

    /// <summary>
    /// Gets the volume of water needed to hydrotest the shellside.
    /// </summary>
    [Volume]
    [Display(Description = "The volume of water needed to hydrotest the shellside.")]
    internal double? shellside_hydrotest_volume => this.ShellTube?.PrimaryAssembly.ShellsideHydrotestVolume;

    /// <summary>
    /// Gets the IsHeliumLeakTested property of the current instance of <see cref="ShellTube"/>.
    /// </summary>
    [Display(Description = "Specifies if the heat exchanger is helium leak tested.")]
    internal bool? is_helium_leak_tested => this.ShellTube?.Bundle.Tubes.HeliumLeakTestJoint ?? false;

    /// <summary>
    /// Gets the xray film length property of the current instance of <see cref="ShellTube"/>.
    /// </summary>
    [Length]
    [Display(Description = "The total film length used for radiographic examination.")]
    internal double? xray_total_film_length => this.ShellTube?.PrimaryAssembly?.XrayFilmTotalLength;

    /// <summary>
    /// Gets the xray wall thickness property of the current instance of <see cref="ShellTube"/>.
    /// </summary>
    [Length]
    [Display(Description = "The average thickness of the butt welds.")]
    internal double? average_wall_thickness => this.ShellTube?.PrimaryAssembly?.XrayWallThickness ?? 0;

    /// <summary>
    /// Gets the IsNitrogenBlanketed property of the current instance of <see cref="ShellTube"/>.
    /// </summary>
    [Display(Description = "Specifies if the heat exchanger purged and sealed with nitrogen for shipping.")]
    internal bool? is_nitrogen_blanketed => this.ShellTube?.IsNitrogenBlanketed ?? false;

    /// <summary>
    /// Gets the heat treatment factor property of the current instance of <see cref="ShellTube"/>.
    /// </summary>
    [Dimensionless]
    [Display(Description = "The factor used to adjust the heat treatment cost based on the P-number of the material.  The largest factor is used when different materials are specified.")]
    internal double? heat_treatment_factor { get; set; }


    /// <summary>
    /// Gets the IsLocalPostWeldHeatTreated property of the current instance of <see cref="ShellTube"/>.
    /// </summary>
    [Display(Description = "Specifies if post weld heat treatment is performed locally over the weld areas.")]
    internal bool? is_local_post_weld_heat_treated => this.ShellTube?.PrimaryAssembly.IsLocalPWHT;

    /// <summary>
    /// Gets the IsFurnacePostWeldHeatTreated property of the current instance of <see cref="ShellTube"/>.
    /// </summary>
    [Display(Description = "Specifies if post weld heat treatment is performed in a furnace.")]
    internal bool? is_furnace_post_weld_heat_treated => this.ShellTube?.PrimaryAssembly.IsFurnacePHWT;
    #endregion

    #region Methods
    #endregion

    /// <summary>
    /// ConditionFormula decides whether an operation applies, so radiography, painting, nitrogen
    /// blanketing, helium testing and heat treatment add labor only when their condition is true.
    /// Radiography is the only operation here whose ResultType is set to Cost. For example, film
    /// length 100 and wall 0.5 give 0.6*0.5^1.2, which is about 0.26 and is raised to 1 by MAX, so
    /// the result is 500+1200=1700. Painting process numbers above 1 add sandblasting, and numbers
    /// above 2 also add painting, each for its own surface area only. Engineering divides 6 hours
    /// by shell_count, so 3 units give 2 hours each, and a shell_count of zero divides by zero.
    /// Heat treatment uses heat_treatment_factor, which is a settable property and not read from
    /// the ShellTube, so it must be set before the formula is evaluated. Several properties
    /// dereference ChannelAssembly, ShellAssembly, Bundle or PrimaryAssembly without a null check,
    /// so these parts must be present whenever ShellTube is set.
    /// </summary>
    internal override List<Operation> DefaultOperations => new List<Operation>() {
      new Operation(){Id = "radiography", Category = "Miscellaneous", Description = "Radiography", LaborFormula = "500+12*xray_total_film_length*MAX(0.6*average_wall_thickness^1.2,1)", ConditionFormula="xray_total_film_length>0", Entity = new ShellTubeEntity(), ResultType=LaborResultType.Cost},

      new Operation(){Id="sandblast and prime", Category="Miscellaneous", Description="Sandblast and prime", LaborFormula = "8+0.00084*(IF(channel_painting_process_number>1,channel_surface_area,0)+IF(shell_painting_process_number>1,shell_surface_area,0))", 
        ConditionFormula="OR(channel_painting_process_number>1 , shell_painting_process_number>1)", Entity = new ShellTubeEntity(), ResultType=LaborResultType.Hours},

      new Operation(){Id="nitrogen blanket", Category="Miscellaneous", Description="nitrogen purge/blanket", LaborFormula = "38+0.55*MAX(shell_inside_diameter,30)", 
        ConditionFormula="is_nitrogen_blanketed", Entity = new ShellTubeEntity(), ResultType=LaborResultType.Hours},

      new Operation(){Id="paint", Category="Miscellaneous", Description="Paint", LaborFormula = "1+0.00067*(IF(channel_painting_process_number>2,channel_surface_area,0)+IF(shell_painting_process_number>2,shell_surface_area,0))", 
        ConditionFormula="OR(channel_painting_process_number>2 , shell_painting_process_number>2)", Entity = new ShellTubeEntity(), ResultType=LaborResultType.Hours},

      new Operation(){Id = "shipping_prep", Category = "Miscellaneous", Description = "Shipping Prep", LaborFormula = "4", Entity = new ShellTubeEntity(), ResultType=LaborResultType.Hours},
      new Operation(){Id = "nameplate", Category = "Miscellaneous", Description = "Nameplate", LaborFormula = "5", Entity = new ShellTubeEntity(), ResultType=LaborResultType.Hours},
      new Operation(){Id = "lifting_lugs", Category = "Miscellaneous", Description = "Lifting Lugs", LaborFormula = "5", Entity = new ShellTubeEntity(), ResultType=LaborResultType.Hours},
      new Operation(){Id = "misc_nde", Category = "Miscellaneous", Description = "NDE", LaborFormula = "5", Entity = new ShellTubeEntity(), ResultType=LaborResultType.Hours},

      new Operation(){Id = "hydrotest_and_drying", Category = "Boltup/Testing", Description = "Hydrotest and Drying", LaborFormula = "4+0.00005*tubeside_hydrotest_volume+0.00003*shellside_hydrotest_volume", Entity = new ShellTubeEntity()},
      new Operation(){Id = "helium_leak_testing", Category = "Boltup/Testing", Description = "Helium Leak Testing", LaborFormula = "23", ConditionFormula="is_helium_leak_tested", Entity = new ShellTubeEntity()},
      new Operation(){Id = "furnace_heat_treatment", Category = "Miscellaneous", Description = "Furnace Heat Treatment", ResultType=LaborResultType.Hours, LaborFormula = "0.004*heat_treatment_weight*heat_treatment_factor+40", ConditionFormula="is_furnace_post_weld_heat_treated", Entity = new ShellTubeEntity()},
      new Operation(){Id = "local_heat_treatment", Category = "Miscellaneous", Description = "Local Heat Treatment", ResultType=LaborResultType.Hours, LaborFormula = "0.002*heat_treatment_weight*heat_treatment_factor+2", ConditionFormula="is_local_post_weld_heat_treated", Entity = new ShellTubeEntity()},
      new Operation(){Id = "engineering", Category = "Miscellaneous", Description = "Engineering / Drafting", ResultType=LaborResultType.Hours, LaborFormula = "6/shell_count", Entity = new ShellTubeEntity()},
    };
  }
}
