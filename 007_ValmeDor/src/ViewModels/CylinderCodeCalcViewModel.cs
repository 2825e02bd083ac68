/*
 * Builds the printable ASME Section VIII Division 1 report for a cylindrical shell from values
 * already stored on the view model. The method computes none of the thickness or pressure results;
 * it only formats them. CreateOutputReport writes a header, an input table, the UG-27 or Appendix
 * 1-1 thickness equation and the maximum allowable internal pressure check. It then adds the
 * nested external-pressure report when that calculation has a positive pressure. SetUomSystem
 * keeps the nested calculation on the same unit system, so the added section matches.
 */
using DevExpress.XtraPrinting;
using ValmeDor.Units;
using Newtonsoft.Json;
using System.IO;

namespace ValmeDor.ViewModels
{
    public class CylinderCodeCalcViewModel : MeasurableViewModel, IPrintableCodeCalc
    {
        public PartViewModel Part { get; set; }
        public string ExchViewModelItemNo { get; set; }

        [JsonIgnore]
        public PrintableComponentLink PrintLink { get; private set; }

        public double? JointEfficiency { get; set; }

        [Length]
        public double? t { get; set; }

        [Length]
        public double? TemaMinimumThickness { get; set; }

        [Length]
        public double? Ri { get; set; }

        [Length]
        public double? Ro { get; set; }

        [Length]
        public double? InsideCorrosionAllowance { get; set; }

        [Length]
        public double? InternalPressureThickness { get; set; }

        [Length]
        public double? LiningCutBackThickness { get; set; }

        [Length]
        public double? InsideDiameter { get; set; }

        [Stress]
        public double? DesignStress { get; set; }

        [Press]
        public double? MAWP { get; set; }

        [Stress]
        public double? P { get; set; }

        [Press]
        public double? DesignPressPlusStaticHead { get; set; }

        [Press]
        public double? OperatingStaticHead { get; set; }

        [Press]
        public double? DesignPressure { get; set; }

        [Temp]
        public double? DesignTemperature { get; set; }

        public string Material { get; set; }

        public string ProductForm { get; set; }

        [Length]
        public double? NominalThickness { get; set; }

        /// <summary>
        /// If OD of shell is not specified, then UG-27(c)(1) must be used to get the maximum allowable 
        /// internal pressure using the inside diameter of the shell
        /// </summary>
        public bool UsedInsideDiamterFormula { get; set; }

        /// <summary>
        /// The nested calculation is created with the object and has no setter, so it always exists
        /// here. Callers fill in its values rather than replacing it.
        /// </summary>
        public ExternalPressureCodeCalcViewModel ExternalPressureCodeCalcViewModel { get; } = new ExternalPressureCodeCalcViewModel();

        /// <summary>
        /// The base conversion runs first, then it is passed on to the nested external-pressure
        /// calculation so both report sections print in one unit system. Without this, the added
        /// section would keep the old units.
        /// </summary>
        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);

            ExternalPressureCodeCalcViewModel?.SetUomSystem(args);
        }

        public void CreateOutputReport(Stream stream)
        {
            // When no static-head total was supplied, this falls back to the bare design pressure
            // so the pressure check below has a value to compare with MAWP. The assignment stays
            // on the view model after the report is written.
            if (DesignPressPlusStaticHead == null)
            {
                DesignPressPlusStaticHead = DesignPressure;
            }

            var s = new RtfDocumentServer(this);
            // The print link comes from the same document server that the rest of this method
            // fills.
            PrintLink = s.GetPrintLink();

            s.AddBoldLine($"{Part?.Name} for {ExchViewModelItemNo} - ASME Section VIII Division 1");

            // The corrosion row is built by hand. When LiningCutBackThickness is set, the label
            // reads Weld overlay thickness and that value is shown; otherwise the label is
            // Corrosion allowance with InsideCorrosionAllowance. For example, a cut-back of 0.125
            // replaces the allowance in this row. The symbol cell is null.
            s.AddTable(new[]
            {
                GetRow(nameof(Material)),
                GetRow(nameof(ProductForm)),
                GetRow(nameof(DesignPressure)),
                GetRow(nameof(OperatingStaticHead)),
                GetRow(nameof(DesignTemperature)),
                GetRow(nameof(InsideDiameter)),
                GetRow(nameof(NominalThickness)),
                new [] {LiningCutBackThickness == null ? "Corrosion allowance" : "Weld overlay thickness", null, StringFormatExtensions.S(LiningCutBackThickness ?? InsideCorrosionAllowance, LengthU)}, 
                GetRow(nameof(JointEfficiency), "E"),
                GetRow(nameof(DesignStress), "S"),
                GetRow(nameof(TemaMinimumThickness), "", displayName: "TEMA minimum thickness")
            });

            s.AddWhiteSpace(10);
            // The flag picks the text: the inside-radius form uses Ri with S*E - 0.6*P, and the
            // outside-radius form uses Ro with S*E + 0.4*P. Both branches share the result line
            // below.
            if (UsedInsideDiamterFormula) // UG-27(c)(1)
            {
                s.AddSemiboldLine("Minimum thickness of shell based on inside diameter - UG-27");
                s.AddEq($"t = (P * Ri) / (S * E - 0.6 * P) + {(LiningCutBackThickness != null ? "weld overlay" : "corrosion")} + tolerance");
                s.AddEq($"  = ({P} * {Ri}) / ({DesignStress} * {JointEfficiency} - 0.6 * {P}) + {InsideCorrosionAllowance} + tolerance");
            }
            else // Appendix 1-1
            {
                s.AddSemiboldLine("Minimum thickness of shell based on outside diameter - Appendix 1-1");
                s.AddEq($"t = (P * Ro) / (S * E + 0.4 * P) + {(LiningCutBackThickness != null ? "weld overlay" : "corrosion")} + tolerance");
                s.AddEq($"  = ({P} * {Ro}) / ({DesignStress} * {JointEfficiency} + 0.4 * {P}) + {InsideCorrosionAllowance} + tolerance");
            }

            s.AddEq($"  = {nameof(InternalPressureThickness)}");

            // maximum MAWP for internal pressure
            s.AddWhiteSpace(10);
            // The MAWP equation text uses Ri whichever thickness branch was taken above.
            s.AddSemiboldLine("Maximum allowable internal pressure - UG-27");
            s.AddEq($"P = (S * E * t) / (Ri + 0.6 * t)");
            s.AddEq($"  = ({DesignStress} * {JointEfficiency} * {t}) / ({Ri} + 0.6 * {t})");
            s.AddEq($"  = {nameof(MAWP)}");
            // Passes the pressure that includes static head, or the design pressure set above,
            // together with MAWP to the check under the internal pressure label.
            s.AddPressureCheck(DesignPressPlusStaticHead, MAWP, "internal pressure");

            // This is a lifted comparison: a null P makes it false, so the external section is
            // added only when a positive external pressure exists.
            if (ExternalPressureCodeCalcViewModel?.P > 0)
            {
                using (var externalReportStream = new MemoryStream())
                {
                    ExternalPressureCodeCalcViewModel.CreateOutputReport(externalReportStream);
                    // Rewinds the buffer so AppendDocument reads the nested report from its start.
                    // The using block disposes the buffer once it has been added.
                    externalReportStream.Position = 0;
                    s.AppendDocument(externalReportStream);
                }
            }

            // Saving comes last so that any added external section is part of what reaches the
            // caller's stream.
            s.SaveToStream(stream);
        }
    }
}
