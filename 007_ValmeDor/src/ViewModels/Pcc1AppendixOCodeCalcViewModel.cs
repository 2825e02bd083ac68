/*
 * Collects the results of an ASME PCC-1 Appendix O bolt stress selection and a WRC 538 flange
 * stress check, and writes them into an RTF report. Map copies values from the two calculation
 * objects into these properties, and CreateReport then reads them to build the tables. Map must
 * run before CreateReport, or the report shows unset (null) values. Map also writes the echoed
 * Appendix O inputs back into the inherited input properties through their base setters. It
 * replaces the message list each time it runs.
 */
using AutoMapper;
using DevExpress.XtraRichEdit.API.Native;
using ValmeDor.Calc;
using ValmeDor.DataMapping;
using System;
using System.Collections.Generic;

namespace ValmeDor.ViewModels
{
  public class Pcc1AppendixOCodeCalcViewModel : Pcc1AppendixOInputViewModel
  {
    /// <summary>
    /// The list instance is never replaced: Map clears and refills it. CreateReport prints these
    /// messages unless AnyAppendixOExceeded is false.
    /// </summary>
    public List<string> Pcc1Messages { get; } = new List<string>();
    public double? nb { get; set; }
    [Area]
    public double? Ab { get; set; }
    [Stress]
    public double? Sb { get; set; }
    [Area]
    public double? Ag { get; set; }
    [Moment]
    public double? hG { get; set; }
    [Stress]
    public double? Syo { get; set; }
    [Stress]
    public double? Sya { get; set; }
    [Stress]
    public double? Sf_max { get; set; }
    [Moment]
    public double? Mo { get; set; }
    [Stress]
    public double? SH { get; set; }
    [Stress]
    public double? SR { get; set; }
    [Stress]
    public double? ST { get; set; }
    public double? f { get; set; }
    public double? f2 { get; set; }
    [Stress]
    public double? STO { get; set; }
    /// <summary>
    /// A null value here suppresses both the pass banner and the fail banner in the report.
    /// </summary>
    public bool? PassAllWRC538 { get; set; }
    [Stress]
    public double? S_prime_yo { get; set; }
    [Stress]
    public double? Sy { get; set; }
    /// <summary>
    /// Reported under the "g1 / g0" column heading, and Xh under "h / h0", next to the f and f2
    /// values used for Sfmax.
    /// </summary>
    public double? Xg { get; set; }
    public double? Xh { get; set; }
    [Stress]
    public double? SH_Stress { get; set; }
    [Stress]
    public double? ST_Stress { get; set; }
    [Stress]
    public double? STO_Stress { get; set; }
    [Stress]
    public double? SH_plus_ST_Stress { get; set; }
    [Stress]
    public double? SR_plus_ST_Stress { get; set; }
    [Stress]
    public double? SH_plus_STO_Stress { get; set; }
    [Stress]
    public double? SR_Stress { get; set; }
    [Stress]
    public double? SH_Allowable { get; set; }
    [Stress]
    public double? ST_Allowable { get; set; }
    [Stress]
    public double? STO_Allowable { get; set; }
    [Stress]
    public double? SH_plus_ST_Allowable { get; set; }
    [Stress]
    public double? SR_plus_ST_Allowable { get; set; }
    [Stress]
    public double? SH_plus_STO_Allowable { get; set; }
    [Stress]
    public double? SR_Allowable { get; set; }
    [Stress]
    public double? SbSel_Check_SgT { get; set; }
    [Stress]
    public double? SbSel_O1_TargetGasketStress { get; set; }
    [Stress]
    public double? SbSel_O4_MaxBoltStress { get; set; }
    [Stress]
    public double? SbSel_O5_AfterSbMin { get; set; }
    [Stress]
    public double? SbSel_O6_AfterSfMax { get; set; }
    [Stress]
    public double? SbSel { get; set; }
    [Stress]
    public double? Sb_Check_O7_min_gasket_seating { get; set; }
    [Stress]
    public double? Sb_Check_O8_min_gasket_operating { get; set; }
    [Stress]
    public double? Sb_Check_O9_gasket_max { get; set; }
    [Stress]
    public double? Sb_Check_O10_flange_rotation { get; set; }
    [Moment]
    public double? Tb_lbf_in { get; set; }
    public bool? Pass_YieldReduction { get; set; }
    public bool? Pass_O7_MinGasketSeating { get; set; }
    public bool? Pass_O8_MinGasketOperating { get; set; }
    public bool? Pass_O9_GasketMax { get; set; }
    public bool? Pass_O10_FlangeRotation { get; set; }
    /// <summary>
    /// Tri-state flag: false ends the report with the green banner, true adds the red line and the
    /// messages, and null adds the messages with no banner.
    /// </summary>
    public bool? AnyAppendixOExceeded { get; set; }

    /// <summary>
    /// Appends sections to doc in a fixed order: symbol legend, the Sfmax inputs, the flange stress
    /// table with its WRC verdict, the Appendix O selection steps, then the acceptance checks and
    /// their verdict. Every number is formatted through SL(), so the values must already have been
    /// set by Map.
    /// </summary>
    public void CreateReport(RtfDocumentServer doc)
    {
      doc.AddBoldLine("ASME PCC-1 Appendix O and WRC Bulletin 538");
      doc.AddTable(new[]
      {
        GetSymbolRow("SgT", "Target gasket seating stress"),
        GetSymbolRow("Sg_max", "Maximum gasket stress to avoid crushing the gasket"),
        GetSymbolRow("Sg_min_o", "Minimum required gasket stress (operating)"),
        GetSymbolRow("Sg_min_s", "Minimum required gasket stress (seating)"),
        GetSymbolRow("Sb_max", "Maximum permissible bolt stress"),
        GetSymbolRow("Sb_min", "Minimum permissible bolt stress"),
        GetSymbolRow("Sf_max", "Maximum permissible bolt stress prior to flange damage"),
        GetSymbolRow("K", "Nut factor for torque estimation"),
        GetRow("theta_f_max", "θf,max", "Maximum flange rotation at preload"),
        GetRow("theta_g_max", "θg,max", "Maximum flange rotation for gasket sealing")
      });

      doc.AddWhiteSpace(10);
      doc.AddSemiboldLine("WRC Bulletin 538 — Maximum allowable flange stress, Sfmax");
      doc.AddTable(new[]
      {
        new[] { "g1 / g0", "h / h0", "f", "f2", $"Mo\n[{MomentU}]",$"Sy\n[{StressU}]",$"Sfmax\n[{StressU}]" },
        new[] { Xg.SL(), Xh.SL(), f.SL(), f2.SL(), Mo.SL(), Sy.SL(), Sf_max.SL() }
      });

      doc.AddWhiteSpace(10);
      // Each Overstressed cell compares the magnitude of the stress with the allowable. For
      // example, SH_Stress = -32000 against SH_Allowable = 30000 gives |−32000| > 30000, shown as
      // Yes, so negative stresses are not treated as passing.
      doc.AddTable(new[]
      {
        new[] { "Flange stress description", $"Stress\n[{StressU}]", $"Allowable\n[{StressU}]", "Overstressed" },
        new[] { "Longitudinal hub stress: SH ≤ 2·Sy", SH_Stress.SL(), SH_Allowable.SL(), (NullMath.Abs(SH_Stress) > SH_Allowable).ToYesNo() },
        new[] { "Tangential stress at hub/flange junction: ST ≤ 1.5·Sy", ST_Stress.SL(), ST_Allowable.SL(), (NullMath.Abs(ST_Stress) > ST_Allowable).ToYesNo() },
        new[] { "Tangential stress at hub/shell junction: STO ≤ Sy", STO_Stress.SL(), STO_Allowable.SL(), (NullMath.Abs(STO_Stress) > STO_Allowable).ToYesNo() },
        new[] { "Combined stress at hub/flange junction: SH / f + ST ≤ 3·Sy", SH_plus_ST_Stress.SL(), SH_plus_ST_Allowable.SL(), (NullMath.Abs(SH_plus_ST_Stress) > SH_plus_ST_Allowable).ToYesNo() },
        new[] { "Combined stress at hub/flange junction: SR + ST ≤ 3·Sy", SR_plus_ST_Stress.SL(), SR_plus_ST_Allowable.SL(), (NullMath.Abs(SR_plus_ST_Stress) > SR_plus_ST_Allowable).ToYesNo() },
        new[] { "Combined stress at hub/shell junction: SH + STO ≤ 3·Sy", SH_plus_STO_Stress.SL(), SH_plus_STO_Allowable.SL(), (NullMath.Abs(SH_plus_STO_Stress) > SH_plus_STO_Allowable).ToYesNo() },
        new[] { "Radial stress at hub/flange junction: SR ≤ 2·Sy", SR_Stress.SL(), SR_Allowable.SL(), (NullMath.Abs(SR_Stress) > SR_Allowable).ToYesNo() }
      }, 1, 0);

      doc.AddWhiteSpace(5);
      // Two separate equality tests are used instead of if/else so that a null PassAllWRC538
      // prints neither line.
      if (PassAllWRC538 == false)
      {
        doc.AddRedText("One or more WRC 538 flange stress acceptance criteria are not satisfied.\n\n");
      };

      if (PassAllWRC538 == true)
      {
        doc.AddGreenText("WRC 538 flange stress acceptance criteria are satisfied.\n\n");
      };

      doc.AddWhiteSpace(10);
      doc.AddSemiboldLine("ASME PCC-1 Appendix O bolt stress selection sequence");
      // Each row feeds the next: the result of one step is the first argument of the following min
      // or max. For example, O-1 = 40000 with Sbmax = 35000 gives O-4 = 35000. With Sbmin = 20000,
      // O-5 stays 35000. With Sfmax = 30000, O-6 becomes 30000.
      doc.AddTable(new[]
      {
        new[] { "Step", "Equation", "Values", $"Sbsel\n[{StressU}]" },
        new[] { "O-1", $"Sbsel = SgT · Ag / (nb · Ab)", $"Sbsel = {SgT.SL()} · {Ag.SL()} / ({nb.SL()} · {Ab.SL()})", SbSel_O1_TargetGasketStress.SL() },
        new[] { "O-4", $"Sbsel = min(Sbsel, Sbmax)", $"Sbsel = min({SbSel_O1_TargetGasketStress.SL()}, {Sb_max.SL()})", SbSel_O4_MaxBoltStress.SL() },
        new[] { "O-5", $"Sbsel = max(Sbsel, Sbmin)", $"Sbsel = max({SbSel_O4_MaxBoltStress.SL()}, {Sb_min.SL()})",  SbSel_O5_AfterSbMin.SL() },
        new[] { "O-6", $"Sbsel = min(Sbsel, Sfmax)", $"Sbsel = min({SbSel_O5_AfterSbMin.SL()}, {Sf_max.SL()})", SbSel_O6_AfterSfMax.SL() }
      }, 1, 0);

      doc.AddWhiteSpace(6);
      doc.AddSemiboldLine("ASME PCC-1 Appendix O acceptance checks");

      // Exceeded? is derived as Pass flag == false, so a null pass flag gives false, the same as a
      // satisfied check.
      doc.AddTable(new[]
      {
        new[] { "Step", "Description", "Equation", $"Sb Comparison\n[{StressU}]", "Exceeded?"},
        new[] { "O-7", "Minimum gasket seating stress", "Sbsel ≥ Sbmin_seating", $"{SbSel.SL()}" + " ≥ " + $"{Sb_Check_O7_min_gasket_seating.SL()}", (Pass_O7_MinGasketSeating == false).ToYesNo() },
        new[] { "O-8", "Minimum operating gasket stress", "Sbsel ≥ Sbmin_operating", $"{SbSel.SL()}" + " ≥ " + $"{Sb_Check_O8_min_gasket_operating.SL()}", (Pass_O8_MinGasketOperating == false).ToYesNo() },
        new[] { "O-9", "Maximum gasket crushing stress", "Sbsel ≤ Sbmax_gasket", $"{SbSel.SL()}" + " ≤ " + $"{Sb_Check_O9_gasket_max.SL()}", (Pass_O9_GasketMax == false).ToYesNo() },
        new[] { "O-10", "Maximum flange rotation", "Sbsel ≤ Sfmax·θgmax / θfmax", $"{SbSel.SL()}" + " ≤ " + $"{Sb_Check_O10_flange_rotation.SL()}", (Pass_O10_FlangeRotation == false).ToYesNo() }
      }, 1, 0, true);

      doc.AddWhiteSpace(6);
      // The early return skips the message list whenever the Appendix O checks are all satisfied.
      if (AnyAppendixOExceeded == false)
      {
        doc.AddGreenText("ASME PCC-1 Appendix O acceptance criteria are satisfied.\n\n");
        return;
      };

      if (AnyAppendixOExceeded == true)
      {
        doc.AddRedLine("One or more ASME PCC-1 Appendix O acceptance criteria are not satisfied.");
      };

      // Reached only when AnyAppendixOExceeded is true or null.
      foreach (var m in Pcc1Messages)
      {
        doc.AddLine(m);
      }
    }

    /// <summary>
    /// Copies WRC 538 results, echoed Appendix O inputs and Appendix O results into this view
    /// model. Both arguments and every wrc *_Check object are dereferenced without null checks, so
    /// a null in any of them throws a NullReferenceException partway through, leaving the
    /// properties partly updated.
    /// </summary>
    public void Map(Pcc1AppendixOCalc calc, WRC538CodeCalc wrc)
    {
      // WRC 538 results
      Sb = wrc.Sb;
      Syo = wrc.Syo;
      Sya = wrc.Sya;
      Mo = wrc.Mo;
      SH = wrc.SH;
      SR = wrc.SR;
      ST = wrc.ST;
      f = wrc.f;
      f2 = wrc.f2;
      STO = wrc.STO;
      Xg = wrc.Xg;
      Xh = wrc.Xh;
      SH_Stress = wrc.SH_Check.Stress;
      ST_Stress = wrc.ST_Check.Stress;
      STO_Stress = wrc.STO_Check.Stress;
      SH_plus_ST_Stress = wrc.SH_plus_ST_Check.Stress;
      SR_plus_ST_Stress = wrc.SR_plus_ST_Check.Stress;
      SH_plus_STO_Stress = wrc.SH_plus_STO_Check.Stress;
      SR_Stress = wrc.SR_Check.Stress;
      SH_Allowable = wrc.SH_Check.Allowable;
      ST_Allowable = wrc.ST_Check.Allowable;
      STO_Allowable = wrc.STO_Check.Allowable;
      SH_plus_ST_Allowable = wrc.SH_plus_ST_Check.Allowable;
      SR_plus_ST_Allowable = wrc.SR_plus_ST_Check.Allowable;
      SH_plus_STO_Allowable = wrc.SH_plus_STO_Check.Allowable;
      SR_Allowable = wrc.SR_Check.Allowable;
      PassAllWRC538 = wrc.PassAll;
      S_prime_yo = wrc.S_prime_yo;
      Sy = wrc.Sy;

      // PCC-1 Appendix O input echo
      Phi_g = calc.Phi_g;
      SgT = calc.SgT;
      Sg_min_o = calc.Sg_min_o;
      Sg_min_s = calc.Sg_min_s;
      Sg_max = calc.Sg_max;
      Sf_max = calc.Sf_max;
      Sb_max = calc.Sb_max;
      Sb_min = calc.Sb_min;
      K = calc.K;
      nb = calc.nb;
      Ab = calc.Ab;
      Ag = calc.Ag;

      // PCC-1 Appendix O results
      SbSel_Check_SgT = calc.SbSel_Check_SgT;
      SbSel_O1_TargetGasketStress = calc.SbSel_O1_TargetGasketStress;
      SbSel_O4_MaxBoltStress = calc.SbSel_O4_MaxBoltStress;
      SbSel_O5_AfterSbMin = calc.SbSel_O5_AfterSbMin;
      SbSel_O6_AfterSfMax = calc.SbSel_O6_AfterSfMax;
      SbSel = calc.SbSel;
      Sb_Check_O7_min_gasket_seating = calc.Sb_Check_O7_min_gasket_seating;
      Sb_Check_O8_min_gasket_operating = calc.Sb_Check_O8_min_gasket_operating;
      Sb_Check_O9_gasket_max = calc.Sb_Check_O9_gasket_max;
      Sb_Check_O10_flange_rotation = calc.Sb_Check_O10_flange_rotation;
      Pass_O7_MinGasketSeating = calc.Pass_O7_MinGasketSeating;
      Pass_O8_MinGasketOperating = calc.Pass_O8_MinGasketOperating;
      Pass_O9_GasketMax = calc.Pass_O9_GasketMax;
      Pass_O10_FlangeRotation = calc.Pass_O10_FlangeRotation;
      AnyAppendixOExceeded = calc.AnyAppendixOExceeded;
      Tb_lbf_in = calc.Tb_lbf_in;
      theta_g_max = calc.theta_g_max;
      theta_f_max = calc.theta_f_max;

      // Load Pcc1 messages
      Pcc1Messages.Clear();
      Pcc1Messages.AddRange(calc.Messages);
    }
  }
}
