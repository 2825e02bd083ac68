/*
 * Carries the inputs and stress results of an Appendix 13 header box check for display and
 * reporting. Map copies each value from an App13HeaderCodeCalc, except design temperature, which
 * comes from the AirCoolerBundle. Map must run before CreateReport, which otherwise prints unset
 * values. CreateReport writes an input table, then a table pairing each calculated stress with an
 * allowable (SE for membrane and end plate rows, St for bending and total rows), then a verdict
 * line chosen by IsStressOK.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.AirCoolerParts;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    public class App13HeaderBoxCodeCalcViewModel : MeasurableViewModel
    {
        #region Results

        /// <summary>
        /// This and the next three results are printed against SE; every result after them is
        /// printed against St.
        /// </summary>
        [Stress]
        public double? Sm_short_plate { get; set; }

        [Stress]
        public double? Sm_long_plate { get; set; }

        /// <summary>
        /// Printed as N/A whenever t3 is null, even if the calculation produced a value.
        /// </summary>
        [Stress]
        public double? Sm_stay_plate { get; set; }

        [Stress]
        public double? S_end_plate { get; set; }

        [Stress]
        public double? Sb_N_short { get; set; }

        [Stress]
        public double? Sb_Q_short { get; set; }

        [Stress]
        public double? Sb_M_long { get; set; }

        [Stress]
        public double? Sb_Q_long { get; set; }

        [Stress]
        public double? ST_N_short { get; set; }

        [Stress]
        public double? ST_Q_short { get; set; }

        [Stress]
        public double? ST_M_long { get; set; }

        [Stress]
        public double? ST_Q_long { get; set; }

        /// <summary>
        /// SE and St are copied from the calculation in Map; nothing in this class derives them
        /// from S, E or E_stay.
        /// </summary>
        [Stress]
        public double? SE { get; set; }

        [Stress]
        public double? St { get; set; }

        #endregion

        #region Inputs

        [Temp]
        public double? DesignTemperature { get; set; }

        [Length]
        public double? p { get; set; }

        [Press]
        public double? P { get; set; }

        [Length]
        public double? CorrosionAllowance { get; set; }

        [Stress]
        public double? S { get; set; }

        /// <summary>
        /// The largest end plate vertical span
        /// </summary>
        [Length]
        public double? h { get; set; }

        /// <summary>
        /// The distance between the tubesheets in the condition
        /// </summary>
        [Length]
        public double? H { get; set; }

        /// <summary>
        /// The top/bottom plate thickness
        /// </summary>
        [Length]
        public double? t1 { get; set; }

        /// <summary>
        /// The tubesheet/plugsheet plate thickness
        /// </summary>
        [Length]
        public double? t2 { get; set; }

        /// <summary>
        /// Partition plate (toep plate) thickness
        /// </summary>
        [Length]
        public double? t3 { get; set; }

        /// <summary>
        /// End plate thickness
        /// </summary>
        [Length]
        public double? t_end { get; set; }

        /// <summary>
        /// Map copies this from the calculation's header box, and the same count decides there
        /// whether t3 is kept.
        /// </summary>
        public int? VerticalSpanCount { get; set; }

        /// <summary>
        /// Private setter: only Map assigns the ligament efficiency.
        /// </summary>
        public double? e { get; private set; }
        #endregion

        #region Efficiencies

        /// <summary>
        /// E = corner weld joint efficiency
        /// </summary>
        public double E { get; set; } = 1.0;


        /// <summary>
        /// E_stay is usually 0.6
        /// </summary>
        public double E_stay { get; set; } = 0.6;

        #endregion

        /// <summary>
        /// Three states: true prints the acceptance line, false prints the red overstress line, and
        /// null prints neither.
        /// </summary>
        public bool? IsStressOK { get; set; }

        public void CreateReport(RtfDocumentServer doc)
        {
            doc.AddSemiboldLine($"Stress analysis in the hot corroded condition");
            var inputs = new List<string[]>();
            inputs.Add(GetSymbolRow(nameof(P), "Design pressure"));
            inputs.Add(GetRow(nameof(DesignTemperature)));
            inputs.Add(GetRow(nameof(CorrosionAllowance)));
            inputs.Add(GetSymbolRow(nameof(S), "Plate allowable stress"));
            inputs.Add(GetSymbolRow(nameof(H), "Tubesheet to plugsheet span"));
            inputs.Add(GetSymbolRow(nameof(h), "Largest vertical span"));
            inputs.Add(GetRow(nameof(VerticalSpanCount)));
            inputs.Add(GetSymbolRow(nameof(t1), "Top & bottom plate thickness"));
            inputs.Add(GetSymbolRow(nameof(t2), "Plugsheet thickness"));
            inputs.Add(GetSymbolRow(nameof(t2), "Tubesheet thickness"));
            // Built by hand rather than with GetSymbolRow so that a null t3 reads N/A; Map leaves
            // t3 null when the span count is not above 1.
            inputs.Add(new string[] { "Partition/stay thickness", nameof(t3), t3 == null ? "N/A" : t3.S() });
            inputs.Add(GetSymbolRow(nameof(t_end), "End plate thickness"));
            inputs.Add(GetSymbolRow(nameof(e), "Ligament efficiency"));
            inputs.Add(GetSymbolRow(nameof(E), "Corner joint efficiency"));
            inputs.Add(GetSymbolRow(nameof(E_stay), "Partition/stay efficiency"));

            doc.AddTable(inputs);
            doc.AddWhiteSpace(10);
            var results = new List<string[]>();
            // Header row; each row after it holds a location, its calculated stress and the
            // allowable printed beside it, both in the StressU unit.
            results.Add(new string[] { "Location", $"Calculated Stress [{StressU}]", $"Allowable Stress [{StressU}]" });

            results.Add(new string[] { "Membrane Stress Short-Side Plates", Sm_short_plate.S(), SE.S() });
            results.Add(new string[] { "Membrane Stress Long-Side Plates", Sm_long_plate.S(), SE.S() });
            // N/A depends on t3, not on Sm_stay_plate, so the stay stress is hidden for a
            // single-span box even when the calculation set it.
            results.Add(new string[] { "Membrane Stress Partition/Stay Plates", t3 == null ? "N/A" : Sm_stay_plate.S(), SE.S() });
            results.Add(new string[] { "End Plate Stress", S_end_plate.S(), SE.S() });
            results.Add(new string[] { "Bending Stress Short Side Plates (Sb)N", Sb_N_short.S(), St.S() });
            results.Add(new string[] { "Bending Stress Short Side Plates (Sb)Q", Sb_Q_short.S(), St.S() });
            results.Add(new string[] { "Bending Stress Long Side Plates (Sb)M", Sb_M_long.S(), St.S() });
            results.Add(new string[] { "Bending Stress Long Side Plates (Sb)Q", Sb_Q_long.S(), St.S() });
            results.Add(new string[] { "Total Stress Short Side Plates (ST)N", ST_N_short.S(), St.S() });
            results.Add(new string[] { "Total Stress Short Side Plates (ST)Q", ST_Q_short.S(), St.S() });
            results.Add(new string[] { "Total Stress Long Side Plates (ST)M", ST_M_long.S(), St.S() });
            results.Add(new string[] { "Total Stress Long Side Plates (ST)Q", ST_Q_long.S(), St.S() });
            // The results table is kept in tbl so its font size can be set afterwards; the input
            // table keeps its default size.
            var tbl = doc.AddTable(results, 1, 1, false);
            doc.SetTableFontSize(tbl, 3500F);
            doc.AddWhiteSpace(4);

            // Two explicit comparisons rather than if/else, so a null IsStressOK prints no verdict
            // at all.
            if (IsStressOK == true)
            {
                doc.AddText("The header box stresses are acceptable\n");
            }
            if (IsStressOK == false)
            {
                doc.AddRedText("The header box is overstressed\n");
            }
        }
        /// <summary>
        /// Overwrites every property, including the E and E_stay defaults; E_stay takes the
        /// calculation's E_stiff.
        /// </summary>
        public void Map(App13HeaderCodeCalc codeCalc, AirCoolerBundle bundle)
        {
            Sm_short_plate = codeCalc.Sm_short_plate;
            Sm_long_plate = codeCalc.Sm_long_plate;
            Sm_stay_plate = codeCalc.Sm_stay_plate;
            S_end_plate = codeCalc.S_end_plate;
            Sb_N_short = codeCalc.Sb_N_short;
            Sb_Q_short = codeCalc.Sb_Q_short;
            Sb_M_long = codeCalc.Sb_M_long;
            Sb_Q_long = codeCalc.Sb_Q_long;
            ST_N_short = codeCalc.ST_N_short;
            ST_Q_short = codeCalc.ST_Q_short;
            ST_M_long = codeCalc.ST_M_long;
            ST_Q_long = codeCalc.ST_Q_long;
            SE = codeCalc.SE;
            St = codeCalc.St;
            IsStressOK = codeCalc.IsStressOK;
            p = codeCalc.p;
            P = codeCalc.P;
            CorrosionAllowance = codeCalc.CorrosionAllowance;
            S = codeCalc.S;
            E = codeCalc.E;
            E_stay = codeCalc.E_stiff;
            h = codeCalc.h;
            H = codeCalc.H;
            t1 = codeCalc.t1;
            t2 = codeCalc.t2;
            // Example: a span count of 2 keeps codeCalc.t3, while 1 or null gives null (a lifted
            // comparison with null is false). A null here turns both t3 rows of the report into
            // N/A.
            this.t3 = codeCalc.HeaderBox.VerticalSpanCount > 1 ? codeCalc.t3 : default(double?);
            t_end = codeCalc.t_end;
            e = codeCalc.e;
            this.VerticalSpanCount = codeCalc.HeaderBox.VerticalSpanCount;
            // Design temperature is the one value taken from the bundle rather than the code
            // calculation.
            DesignTemperature = bundle.DesignTemp;
        }
    }
}
