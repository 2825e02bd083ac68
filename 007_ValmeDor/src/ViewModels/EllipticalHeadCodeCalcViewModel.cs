/*
 * Produces the printable RTF report for an elliptical head's pressure check under ASME Section
 * VIII Division 1. Map copies the head's material, geometry and pressures, plus the results of its
 * code calculation, into this view model. CreateOutputReport then writes a header, an input table
 * and two worked sections, one for required thickness and one for maximum allowable working
 * pressure. It ends with a pass or fail line comparing that pressure with design pressure plus
 * static head. The UsedInsideDiamterFormula flag, also set by Map, picks the UG-32 inside-diameter
 * formulas or the Appendix 1-4 outside-diameter ones for both sections together.
 */
#region usings

using System.IO;
using Newtonsoft.Json;
using ValmeDor.Calc;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Calc.Enums;

#endregion

using static ValmeDor.ViewModels.CodeCalcRows;

namespace ValmeDor.ViewModels
{
    public class EllipticalHeadCodeCalcViewModel : MeasurableViewModel, IPrintableCodeCalc
    {
        #region OutputProperties

        public string ExchViewModelItemNo { get; set; }

        public PartViewModel Part { get; set; }

        /// <summary>
        /// Replaced by each CreateOutputReport call and excluded from JSON.
        /// </summary>
        [JsonIgnore]
        public DevExpress.XtraPrinting.PrintableComponentLink PrintLink { get; private set; }

        public double? JointEfficiency { get; set; }

        [Length]
        public double? t { get; set; }

        [Length]
        public double? TemaMinimumThickness { get; set; }

        [Length]
        public double? Do { get; set; }

        [Length]
        public double? OutsideDiameter { get; set; }

        [Length]
        public double? InsideCorrosionAllowance { get; set; }

        [Length]
        public double? InternalPressureThickness { get; set; }

        [Length]
        public double? CladThickness { get; set; }

        [Length]
        public double? InsideDiameter { get; set; }

        [Stress]
        public double? DesignStress { get; set; }

        [Press]
        public double? MAWP { get; set; }

        [Press]
        public double? DesignPressure { get; set; }

        [Press]
        public double? OperatingStaticHead { get; set; }

        [Press]
        public double? DesignPressPlusStaticHead { get; set; }

        [Stress]
        public double? P { get; set; }

        [Temp]
        public double? DesignTemperature { get; set; }

        public string Material { get; set; }

        public string ProductForm { get; set; }

        [Length]
        public double? NominalThickness { get; set; }

        [Length]
        public double? MinimumThickness { get; set; }

        /// <summary>
        /// Read twice in CreateOutputReport, so the thickness section and the pressure section
        /// always use the same diameter basis.
        /// </summary>
        public bool UsedInsideDiamterFormula { get; set; }

        [Length()]
        public double? Di { get; set; }

        [Length()]
        public double? ts { get; set; }

        #endregion

        #region Methods

        public void CreateOutputReport(Stream stream)
        {
            // Without a combined value, the final MAWP check would compare against null and take
            // the failure branch. Falling back to design pressure avoids that, and the fallback
            // stays stored on the view model after the report is written.
            if (DesignPressPlusStaticHead == null)
            {
                DesignPressPlusStaticHead = DesignPressure;
            }
            var rtf = new RtfDocumentServer(this);
            PrintLink = rtf.GetPrintLink();
            // Part may be null; its name then prints as empty.
            rtf.AddBoldLine(Part?.Name + " for " + ExchViewModelItemNo + " - ASME Section VIII Division 1");

            rtf.AddTable(new[]
            {
                this.GetRow(nameof(Material)),
                this.GetRow(nameof(ProductForm)),
                this.GetRow(nameof(DesignPressure)),
                this.GetRow(nameof(OperatingStaticHead)),
                this.GetRow(nameof(DesignTemperature)),
                this.GetRow(nameof(InsideDiameter)),
                this.GetRow(nameof(NominalThickness)),
                this.GetRow(nameof(MinimumThickness)),
                row(CladThickness == null ? "Corrosion allowance" : "Clad thickness", (CladThickness ?? InsideCorrosionAllowance).S(LengthU)),
                this.GetRow(nameof(JointEfficiency)),
                this.GetRow(nameof(DesignStress)),
                this.GetRow(nameof(TemaMinimumThickness),"", "TEMA minimum thickness")
            });

            rtf.AddWhiteSpace(10);

            if (UsedInsideDiamterFormula)
            {
                rtf.AddSemiboldLine("Minimum thickness of elliptical head based on inside diameter - UG-32");
                rtf.AddLine("t = (P * Di) / (2 * S * E - 0.2 * P) + " + (CladThickness == null ? "corrosion" : "clad"));
                // P, Di, stress and efficiency are formatted through S(), while the corrosion term
                // is interpolated directly.
                rtf.AddLine($"  = ({P.S()} * {Di.S()}) / (2 * {DesignStress.S()} * {JointEfficiency.S()} - 0.2 * {P.S()}) + {InsideCorrosionAllowance}");
            }
            else
            {
                rtf.AddSemiboldLine("Minimum thickness of elliptical head based on outside diameter - Appendix 1-4");
                rtf.AddLine("t = (P * Do) / (2 * S * E + 1.8 * P) + " + (CladThickness == null ? "corrosion" : "clad"));
                rtf.AddLine($"  = ({P.S()} * {Do.S()}) / (2 * {DesignStress.S()} * {JointEfficiency.S()} + 1.8 * {P.S()}) + {InsideCorrosionAllowance}");
            }
            // The result line shows the stored InternalPressureThickness through UomV rather than
            // evaluating the formula here.
            rtf.AddLine("  = " + UomV(nameof(InternalPressureThickness)));
            rtf.AddWhiteSpace(10);

            if (UsedInsideDiamterFormula)
            {
                rtf.AddSemiboldLine("Maximum allowable internal pressure based on inside diameter - UG-32");
                rtf.AddLine("P = (2 * S * E * ts) / (Di + 0.2 * ts)");
                // The numerator and the denominator both substitute ts,
                // as the formula shows.
                rtf.AddLine($"  = (2 * {DesignStress.S()} * {JointEfficiency} * {ts.S()}) / ({Di.S()} + 0.2 * {ts.S()})");
            }
            else
            {
                rtf.AddSemiboldLine("Maximum allowable internal pressure based on outside diameter - Appendix 1-4");
                rtf.AddLine("P = (2 * S * E * ts) / (Do - 1.8 * ts)");
                rtf.AddLine($"  = (2 * {DesignStress.S()} * {JointEfficiency} * {ts.S()}) / ({Do.S()} - 1.8 * {ts.S()})");
            }
            rtf.AddLine("  = " + UomV(nameof(MAWP)));
            // Worked case: MAWP 150 against DesignPressPlusStaticHead 140 prints the green OK
            // line, and 140 against 150 prints the red line. A null MAWP also lands in the red
            // branch, because the lifted comparison is false.
            if (MAWP >= DesignPressPlusStaticHead)
            {
                rtf.AddText(UomV(nameof(MAWP)) + " >= " + UomV(nameof(DesignPressPlusStaticHead)) + "   ");
                rtf.AddGreenText("OK for internal pressure\n");
            }
            else
            {
                rtf.AddText(UomV(nameof(DesignPressPlusStaticHead)) + " > " + UomV(nameof(MAWP)) + "   ");
                rtf.AddRedText("Insufficient for internal pressure\n");
            }
            rtf.SaveToStream(stream);
        }

        /// <summary>
        /// Fills every report property from the head. Both t and InternalPressureThickness take
        /// CodeCalc.InternalPressureThickness, and the formula flag, Di, Do, P, ts and MAWP are all
        /// read from head.CodeCalc, the same calculation whose results are printed.
        /// </summary>
        internal void Map(EllipticalHead head)
        {
            Material = head.MaterialSpec;
            ProductForm = head.ProductForm.Description();
            TemaMinimumThickness = head.TemaNominalThickness;
            JointEfficiency = head.CodeCalc.E;
            MAWP = head.CodeCalc.MAWP;
            Di = head.CodeCalc.Di;
            Do = head.CodeCalc.Do;
            DesignStress = head.AllowableStressDesign;
            P = head.CodeCalc.P;
            t = head.CodeCalc.InternalPressureThickness;
            NominalThickness = head.NomThickness;
            MinimumThickness = head.MinThickness;
            InsideDiameter = head.InsideDiameter;
            DesignPressure = head.DesignPress;
            OperatingStaticHead = head.OperatingStaticHead;
            // This may be null, in which case CreateOutputReport substitutes DesignPressure.
            DesignPressPlusStaticHead = head.DesignPressWithStaticHead;
            DesignTemperature = head.DesignTemp;
            InsideCorrosionAllowance = head.InsideCorrosionAllowanceForCodeCalcs;
            OutsideDiameter = head.OutsideDiameter;
            InternalPressureThickness = head.CodeCalc.InternalPressureThickness;
            CladThickness = head.CladThickness;
            UsedInsideDiamterFormula = head.CodeCalc.UseInsideDiamterFormula;
            ts = head.CodeCalc.ts;
        }

        #endregion
    }
}
