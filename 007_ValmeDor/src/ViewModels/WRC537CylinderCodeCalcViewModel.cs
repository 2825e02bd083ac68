/*
 * Copies the results of a WRC 537 cylinder stress calculation into nullable properties and writes
 * them into an RTF report. MapOutput builds StressesViewModels in a fixed order: the
 * circumferential curve rows, then the pressure, total and membrane rows; the longitudinal group
 * in the same pattern; four shear rows; and the combined stress last. CreateReport prints the
 * gamma and beta equations, the pressure stresses, two pass/fail checks, and a nine-column table
 * with one row per entry. It walks the list without a null check, so MapOutput must run first.
 * WRC537StressesViewModel holds the eight AU–DL values of one row and formats them as text.
 */
using DevExpress.XtraRichEdit.API.Native;
using ValmeDor.Calc;
using ValmeDor.Units;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public class WRC537CylinderCodeCalcViewModel : MeasurableViewModel
    {

        #region Output
        [Stress]
        public double? MaximumCombinedStress { get; set; }
        [Stress]
        public double? AllowableCombinedStress { get; set; }
        [Stress]
        public double? MaximumLocalPrimaryMembraneStress { get; set; }
        [Stress]
        public double? AllowableLocalPrimaryMembraneStress { get; set; }
        [Stress]
        public double? MaximumCombinedStressAtShutdown { get; set; }
        [Stress]
        public double? MaximumLocalPrimaryMembraneStressAtShutdown { get; set; }
        [Length]
        public double? T { get; set; }
        [Length]
        public double? ro { get; set; }
        [Length]
        public double? Rm { get; set; }
        [Length]
        public double? Ri { get; set; }
        [Stress]
        public double? InternalPressure { get; set; }
        [Stress]
        public double? S { get; set; }
        public double? Gamma { get; set; }
        public double? Beta { get; set; }
        [Stress]
        public double? CircumferentialPressureStress { get; set; }
        [Stress]
        public double? LongitudinalPressureStress { get; set; }
        public double? CombinedStressFactor { get; set; }
        public double? MembraneStressFactor { get; set; }
        [Length]
        public double? t { get; set; }
        public List<WRC537StressesViewModel> StressesViewModels { get; set; }
        #endregion

        public void MapOutput(WRC537CylinderCodeCalc calc)
        {
            MaximumCombinedStress = calc.MaximumCombinedStress;
            AllowableCombinedStress = calc.AllowableCombinedStress;
            MaximumCombinedStressAtShutdown = calc.MaximumCombinedStressAtShutdown;
            // The source member is AllowableMembraneStress; only the name here says "local
            // primary".
            AllowableLocalPrimaryMembraneStress = calc.AllowableMembraneStress;
            MaximumLocalPrimaryMembraneStress = calc.MaximumLocalPrimaryMembraneStress;
            MaximumLocalPrimaryMembraneStressAtShutdown = calc.MaximumLocalPrimaryMembraneStressAtShutdown;
            T = calc.T;
            ro = calc.ro;
            Rm = calc.Rm;
            Ri = calc.Ri;
            // Filled from calc.Pressure; the report uses it as P.
            InternalPressure = calc.Pressure;
            Gamma = calc.gamma;
            Beta = calc.beta;
            S = calc.S;
            CircumferentialPressureStress = calc.CircumferentialPressureStress;
            LongitudinalPressureStress = calc.LongitudinalPressureStress;
            CombinedStressFactor = calc.CombinedStressFactor;
            MembraneStressFactor = calc.MembraneStressFactor;
            t = calc.t;
            // A new list is made on each call, so mapping again replaces the rows instead of
            // adding to them.
            StressesViewModels = new List<WRC537StressesViewModel>();
            // OfType keeps only curve results and drops nulls and other types; each kept item
            // becomes a row named after its figure and Y.
            foreach (var item in calc.CircumferentialStresses.OfType<WRC537NondimensionalCurveResult>())
            {
                StressesViewModels.Add(new WRC537StressesViewModel(item));
            }
            // Summary rows use the constructor that takes an explicit label, placed after all the
            // curve rows of the same direction.
            StressesViewModels.Add(new WRC537StressesViewModel(calc.CircumferentialPressureStresses, "Circumferential pressure stress"));
            StressesViewModels.Add(new WRC537StressesViewModel(calc.TotalCircumferentialStress, "Total circumferential stress"));
            StressesViewModels.Add(new WRC537StressesViewModel(calc.PrimaryMembraneCircumferentialStress, "Primary membrane circumferential stress"));

            foreach (var item in calc.LongitudinalStresses.OfType<WRC537NondimensionalCurveResult>())
            {
                StressesViewModels.Add(new WRC537StressesViewModel(item));
            }
            StressesViewModels.Add(new WRC537StressesViewModel(calc.LongitudinalPressureStresses, "Longitudinal pressure stress"));
            StressesViewModels.Add(new WRC537StressesViewModel(calc.TotalLongitudinalStress, "Total longitudinal stress"));
            StressesViewModels.Add(new WRC537StressesViewModel(calc.PrimaryMembraneLongitudinalStress, "Primary membrane longitudinal stress"));

            StressesViewModels.Add(new WRC537StressesViewModel(calc.ShearFromMt, "Shear stress due to torsion MT"));
            StressesViewModels.Add(new WRC537StressesViewModel(calc.ShearFromVc, "Shear stress due to load VC"));
            StressesViewModels.Add(new WRC537StressesViewModel(calc.ShearFromVl, "Shear stress due to load VL"));
            StressesViewModels.Add(new WRC537StressesViewModel(calc.TotalShearStress, "Total shear stress"));

            StressesViewModels.Add(new WRC537StressesViewModel(calc.CombinedStress, "Combined stress"));

        }

        public void CreateReport(RtfDocumentServer doc,  WRCLoadingCaseOutputViewModel calc)
        {
            // Interpolating a null double? gives empty text, so an unmapped value shows as a blank
            // in the equation.
            doc.AddEq($"gamma = Rm/T = {Rm}/{T} = {Gamma}");
            doc.AddEq($"beta = 0.875*ro/Rm = 0.875*{ro}/{Rm} = {Beta}");
            doc.AddWhiteSpace(10);
            doc.AddEq($"Circumferential pressure stress = P*Ri/t = {InternalPressure}*{Ri}/{t} = {CircumferentialPressureStress} {StressU}");
            doc.AddEq($"Longitudinal pressure stress = P*Ri/(2*t) = {InternalPressure}*{Ri}/(2*{t}) = {LongitudinalPressureStress} {StressU}");
            doc.AddWhiteSpace(10);

            doc.AddEq($"Maximum combined stress = PL + Pb + Q = {MaximumCombinedStress} {StressU}");
            doc.AddEq($"Allowable combined stress = {CombinedStressFactor}*{S} = {AllowableCombinedStress} {StressU}");
            // AddStressCheck is a local function declared further down; C# allows calling it
            // before its declaration.
            AddStressCheck(MaximumCombinedStress, AllowableCombinedStress, "combined stress");

            doc.AddEq($"Maximum primary membrane stress = PL = {MaximumLocalPrimaryMembraneStress} {StressU}");
            doc.AddEq($"Allowable primary membrane stress = {MembraneStressFactor}*{S} = {AllowableLocalPrimaryMembraneStress} {StressU}");
            AddStressCheck(MaximumLocalPrimaryMembraneStress, AllowableLocalPrimaryMembraneStress, "primary membrane stress");

            // The header has nine cells, matching the label plus eight values that GetTableRow
            // returns for each row.
            var data = new List<string[]> { new string[] { "Stresses", "AU", "AL", "BU", "BL", "CU", "CL", "DU", "DL" } };
            foreach (var item in StressesViewModels)
            {
                data.Add(item.GetTableRow());
            }
            var table = doc.AddTable(data, 1, 1);
            doc.SetTableFontSize(table, 2800f);

            void AddStressCheck(double? actualStress, double? allowableStress, string stressName)
            {
                // A lifted comparison with a null operand is false, so a missing value reports
                // failure. For example, allowable 20000 and actual 18500 give the green line; a
                // null allowable gives the red line.
                if (allowableStress >= actualStress && (allowableStress.HasValue && actualStress.HasValue))
                {
                    doc.AddGreenText($"The {stressName} is acceptable" + "\n\n");
                }
                else
                {
                    doc.AddRedText($"The {stressName} is greater than allowed" + "\n\n");
                }
            }
        }

        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);

            // StressesViewModels stays null until MapOutput runs, so a unit change before that
            // only updates the base.
            if (StressesViewModels == null)
                return;

            foreach (var item in StressesViewModels)
            {
                item.SetUomSystem(args);
            }
        }
    }

    /// <summary>
    /// One row of the WRC 537 stress table: a label and the eight stress values at points A to D,
    /// upper and lower.
    /// </summary>
    public class WRC537StressesViewModel : MeasurableViewModel
    {
        public WRC537StressesViewModel() { }

        public WRC537StressesViewModel(WRC537NondimensionalCurveResult item)
        {
            // A two-character figure gets four extra spaces so labels line up. For example, figure
            // "3C" becomes "Figure 3C    " followed by the gap and "Y = " with item.Y passed
            // through OptimizerMath.Rnd with 4.
            Name = $"Figure {item.Figure + (item.Figure.Length == 2 ? "    " : "")}         Y = {OptimizerMath.Rnd(item.Y, 4)}";
            Au = item.Au;
            Al = item.Al;
            Bu = item.Bu;
            Bl = item.Bl;
            Cu = item.Cu;
            Cl = item.Cl;
            Du = item.Du;
            Dl = item.Dl;
        }

        public WRC537StressesViewModel(WRC537StressResult item, string name)
        {
            Name = name;
            Au = item.Au;
            Al = item.Al;
            Bu = item.Bu;
            Bl = item.Bl;
            Cu = item.Cu;
            Cl = item.Cl;
            Du = item.Du;
            Dl = item.Dl;
        }

        public string Name { get; set; }
        public string Y { get; set; }
        [Stress]
        public double? Au { get; set; }
        [Stress]
        public double? Al { get; set; }
        [Stress]
        public double? Bu { get; set; }
        [Stress]
        public double? Bl { get; set; }
        [Stress]
        public double? Cu { get; set; }
        [Stress]
        public double? Cl { get; set; }
        [Stress]
        public double? Du { get; set; }
        [Stress]
        public double? Dl { get; set; }

        public string[] GetTableRow() {

            // Null gives an empty cell. Otherwise the value is rounded to one decimal and then
            // formatted. For example, 1234.56 becomes 1234.6, which prints as "1235" in US units
            // and as "1234.6" otherwise, using the current culture's separator.
            string SL(double? value) {
                if (value == null)
                    return "";
                else if (IsUSUnits)
                    return Math.Round(value.Value, 1).ToString("###0");
                else
                    return Math.Round(value.Value, 1).ToString("###0.0");
            }

            return new string[] { Name, SL(Au), SL(Al), SL(Bu), SL(Bl), SL(Cu), SL(Cl), SL(Du), SL(Dl) }; }
    }
}
