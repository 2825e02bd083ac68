/*
 * Holds the user-editable inputs for the PCC-1 Appendix O calculation as nullable values. Each
 * value lives in a private backing field and is exposed through a property whose setter goes
 * through the base class's SetInput. Map pushes all ten values onto a Pcc1AppendixOInput model,
 * nulls included, which is the opposite direction to the derived view model's Map from calculation
 * results.
 */
using AutoMapper;
using ValmeDor.Calc;
using ValmeDor.DataMapping;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
  public class Pcc1AppendixOInputViewModel : MeasurableViewModel
  {
    #region Input
    private double? _sgT;
    [Display(Name = "Target gasket seating stress (SgT)", Description = "Target gasket stress used during assembly seating.")]
    [Stress]
    public double? SgT
    {
      get => _sgT;
      // The field is passed by ref so that SetInput can assign it itself; every input property
      // here follows the same pattern.
      set => SetInput(ref _sgT, value);
    }

    private double? _sg_min_o;
    [Display(Name = "Minimum gasket stress at operating (Sg,min,o)", Description = "Minimum required gasket stress for the operating condition.")]
    [Stress]
    public double? Sg_min_o
    {
      get => _sg_min_o;
      set => SetInput(ref _sg_min_o, value);
    }

    private double? _sg_min_s;
    [Display(Name = "Minimum gasket stress at seating (Sg,min,s)", Description = "Minimum required gasket stress for the seating condition.")]
    [Stress]
    public double? Sg_min_s
    {
      get => _sg_min_s;
      set => SetInput(ref _sg_min_s, value);
    }

    private double? _sg_max;
    [Display(Name = "Maximum gasket stress (Sg,max)", Description = "Maximum permissible gasket stress to avoid gasket crushing.")]
    [Stress]
    public double? Sg_max
    {
      get => _sg_max;
      set => SetInput(ref _sg_max, value);
    }

    /// <summary>
    /// Unlike the stress inputs, this property carries no [Stress] attribute, since it is described
    /// as a fraction; K and both rotation limits likewise have no unit attribute.
    /// </summary>
    private double? _phi_g;
    [Display(Name = "Gasket relaxation factor (φg)", Description = "Fraction of gasket load remaining after relaxation.")]
    public double? Phi_g
    {
      get => _phi_g;
      set => SetInput(ref _phi_g, value);
    }

    private double? _sb_max;
    [Display(Name = "Maximum bolt stress (Sb,max)", Description = "Maximum permissible bolt stress.")]
    [Stress]
    public double? Sb_max
    {
      get => _sb_max;
      set => SetInput(ref _sb_max, value);
    }

    private double? _sb_min;
    [Display(Name = "Minimum bolt stress (Sb,min)", Description = "Minimum permissible bolt stress.")]
    [Stress]
    public double? Sb_min
    {
      get => _sb_min;
      set => SetInput(ref _sb_min, value);
    }


    private double? _k;
    [Display(Name = "Nut factor (K)", Description = "Nut factor used for bolt torque estimation.")]
    public double? K
    {
      get => _k;
      set => SetInput(ref _k, value);
    }

    /// <summary>
    /// Used with theta_f_max and Sfmax in the O-10 flange rotation limit shown in the derived
    /// report.
    /// </summary>
    private double? _theta_g_max;
    [Display(Name = "Max flange rotation operating (θg,max)", Description = "Maximum permissible single flange rotation at operating condition.")]
    public double? theta_g_max
    {
      get => _theta_g_max;
      set => SetInput(ref _theta_g_max, value);
    }

    private double? _theta_f_max;
    [Display(Name = "Max flange rotation preload (θf,max)", Description = "Maximum permissible flange rotation during preload.")]
    public double? theta_f_max
    {
      get => _theta_f_max;
      set => SetInput(ref _theta_f_max, value);
    }
    #endregion

    /// <summary>
    /// Copies view model → model. A null target returns without copying anything, and unset inputs
    /// overwrite the model's values with null rather than being skipped.
    /// </summary>
    public void Map(Pcc1AppendixOInput pcc1)
    {
      if (pcc1 == null) return;

      pcc1.SgT = SgT;
      pcc1.Sg_min_o = Sg_min_o;
      pcc1.Sg_min_s = Sg_min_s;
      pcc1.Sg_max = Sg_max;
      pcc1.Phi_g = Phi_g;
      pcc1.Sb_max = Sb_max;
      pcc1.Sb_min = Sb_min;
      pcc1.K = K;
      pcc1.theta_g_max = theta_g_max;
      pcc1.theta_f_max = theta_f_max;
    }
  }
}
