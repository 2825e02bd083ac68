using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
  /// <summary>
  /// The <see cref="Entities.Entity"/> used when calculating labor for an instance of <see cref="ValmeDor.Data.Enums.DefaultLaborType.ImpingementPlates"/>.
  /// </summary>
  public class ImpingementPlatesEntity : Entity
  {
    #region Constructors

    #endregion

    #region Properties
    /// <summary>
    /// Gets the <see cref="ValmeDor.Calc.ShellTubeParts.ImpingementPlate"/> for the current instance.
    /// </summary>
    internal ImpingementPlate ImpingementPlate;

    /// <summary>
    /// Gets a string that represents the instance as it would appear in a calculation sheet.
    /// </summary>
    public override string ToString()
    {
      // The returned text labels this entity's rows in a calculation sheet, so changing it changes
      // what users see there.
      return "Impingement Plates";
    }

    /// <summary>
    /// Gets the thickness property of the current instance of <see cref="ValmeDor.Calc.ShellTubeParts.ImpingementPlate"/>.
    /// </summary>
    [Length]
    [Display(Description = "The thickness of the impingement plate.")]
    internal double? plate_thickness => this.ImpingementPlate?.Thickness;

    /// <summary>
    /// Gets the width property of the current instance of <see cref="ValmeDor.Calc.ShellTubeParts.ImpingementPlate"/>.
    /// </summary>
    [Length]
    [Display(Description = "The width of the impingement plate.")]
    internal double? plate_width => this.ImpingementPlate?.Width;

    /// <summary>
    /// Gets the length property of the current instance of <see cref="ValmeDor.Calc.ShellTubeParts.ImpingementPlate"/>.
    /// </summary>
    [Length]
    [Display(Description = "The length of one impingement plate.")]
    internal double? plate_length => this.ImpingementPlate?.Length;

    /// <summary>
    /// Gets the total number of impingement plates for installed in the tube bundle.
    /// </summary>
    [Display(Description = "The total number of impingement plates for installed in the tube bundle.")]
    internal int? plate_quantity => this.ImpingementPlate?.PartCountPerExch;

    /// <summary>
    /// Gets the finished weight property of the current instance of <see cref="ValmeDor.Calc.ShellTubeParts.ImpingementPlate"/>.
    /// </summary>
    [Weight]
    [Display(Description = "The finished weight for one impingement plate.")]
    internal double? plate_finished_weight => this.ImpingementPlate?.WeightFinishedSingle;

    /// <summary>
    /// Gets the weight of one impingement plate the current instance of <see cref="ValmeDor.Calc.ShellTubeParts.ImpingementPlate"/>.
    /// </summary>
    [Weight]
    [Display(Description = "The rough weight for one impingement plate.")]
    internal double? plate_rough_weight => this.ImpingementPlate?.WeightRoughSingle;

    /// <summary>
    /// Gets the cut length of the current instance of <see cref="ValmeDor.Calc.ShellTubeParts.ImpingementPlate"/>.
    /// </summary>
    [Length]
    [Display(Description = "The total linear distance to be cut out one baffle.")]
    internal double? cut_length => this.ImpingementPlate?.CutLength;

    /// <summary>
    /// Determines whether the current instance of <see cref="ValmeDor.Calc.ShellTubeParts.ImpingementPlate"/> is circular.
    /// </summary>
    [Display(Description = "Specifies if the impingement plate is circular.")]
    internal bool? is_circular => this.ImpingementPlate?.IsCircular;

    /// <summary>
    /// Determines whether the current instance of <see cref="ValmeDor.Calc.ShellTubeParts.ImpingementPlate"/> is rectangular.
    /// </summary>
    [Display(Description = "Specifies if the impingement plate is rectangular.")]
    internal bool? is_rectangular => !this.ImpingementPlate?.IsCircular;

    /// <summary>
    /// Gets the machine factor property of the current instance of <see cref="PFactorGroup"/>.
    /// </summary>
    [Dimensionless]
    [Display(Description = "The factor used to adjust the machining rate based on the P-number of the material.")]
    internal double? machining_factor => this.PFactorGroup?.MachiningFactor;

    /// <summary>
    /// Gets the cutting factor property of the current instance of <see cref="PFactorGroup"/>.
    /// </summary>
    [Dimensionless]
    [Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
    internal double? cutting_factor => this.PFactorGroup?.CuttingFactor;
    #endregion

    #region Methods

    #endregion
    /// <summary>
    /// Each access builds a new list and new Operation objects, so callers can edit the defaults
    /// without affecting later reads. The installation labor is 1.2 per plate, so 4 plates give
    /// 4.8. A null plate_quantity reaches the formula unchanged, since the property is null when no
    /// ImpingementPlate is set. Formulas refer to the entity's lower-case property names, so
    /// renaming a property breaks every formula that uses it.
    /// </summary>
    internal override List<Operation> DefaultOperations => new List<Operation>() {
      new Operation(){Id = "impingement_plates_installation", Category="Bundle Assembly", Description="Installation", LaborFormula = "(1.2*plate_quantity)", Entity = new ImpingementPlatesEntity()}
    };
  }
}
