/*
 * Formats the ASME Section VIII Division 1 and TEMA report for a bolted flat channel cover from
 * results already stored on the view model. CreateOutputReport writes an input table, the UG-34
 * gasket-seating and operating thickness equations, an optional TEMA RCB 9.2 deflection section
 * and the final required thickness. It then writes red warning lines when the specified thickness
 * falls below that result. The values are only inserted into the equation text here, so the
 * calculated outputs must be set before the report is made.
 */
using DevExpress.XtraPrinting;
using ValmeDor.Units;
using Newtonsoft.Json;
using System.IO;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public class FlatCoverPlateCodeCalcViewModel : MeasurableViewModel, IPrintableCodeCalc
    {
        public PartViewModel Part { get; set; }
        public string ExchViewModelItemNo { get; set; }

        [JsonIgnore]
        public PrintableComponentLink PrintLink { get; private set; }

        public string Material { get; set; }

        // given
        [Length]
        public double? CorrosionAllowance { get; set; }

        [Length]
        public double? DeflectionAllowed { get; set; }

        [Length]
        public double? DeflectionActual { get; set; }

        /// <summary>
        /// This is the lower bound shown in the Max expression for the allowed deflection Y.
        /// </summary>
        [Length]
        public double? DeflectionMinimum { get; set; } = 0.03; // in inches
        [Press]
        public double? DesignPressure { get; set; }

        [Stress]
        public double? P { get; set; }

        [Force]
        public double? W { get; set; }

        [Force]
        public double? Wm1 { get; set; }

        [Length]
        public double? hG { get; set; }

        [Length]
        public double? d { get; set; }

        [Length]
        public double? G { get; set; }

        public double? JointEfficiency { get; set; }

        [Stress]
        public double? S { get; set; }

        [Stress]
        public double? Sb { get; set; }

        [Area]
        public double? Ab { get; set; }

        [Length]
        public double? C { get; set; }

        // outputs
        [Length]
        public double? Thickness { get; set; }

        /// <summary>
        /// This is the final required thickness t. The report compares it with Thickness and warns
        /// when Thickness is smaller.
        /// </summary>
        [Length]
        public double? PressureThickness { get; set; }

        [Length]
        public double? ThicknessUG34Op { get; set; }

        [Length]
        public double? ThicknessUG34Gsk { get; set; }

        /// <summary>
        /// This is the deflection thickness td. It appears in the deflection block and inside the
        /// final Max, and the report prints td as zero when DeflectionAllowed is null.
        /// </summary>
        [Length]
        public double? MinimumThicknessForDeflection { get; set; }


        [Stress]
        public double? Eo { get; set; }

        [Length]
        public double? ChannelNominalDiameter { get; set; }

        [Length]
        public double? LiningMinimumThickness { get; set; }

        /// <summary>
        /// This is added on top of Max(tg,to,td). Without a lining, only the larger of it and
        /// CorrosionAllowance is added; with a lining, it is added together with the lining
        /// thickness.
        /// </summary>
        [Length]
        public double? PassPartitionGrooveDepth { get; set; }

        public void CreateOutputReport(Stream stream)
        {
            var s = new RtfDocumentServer(this);
            PrintLink = s.GetPrintLink();

            s.AddBoldLine($"{Part?.Name} for {ExchViewModelItemNo} - ASME Section VIII Division 1");

            // The corrosion row uses the same null test that picks the final thickness formula
            // below. When LiningMinimumThickness is set, that value is shown under its own label;
            // otherwise CorrosionAllowance is shown. DesignPressure is listed with the symbol P
            // used in the equations.
            s.AddTable(new[]
            {
                GetRow(nameof(Material)),
                GetRow(nameof(DesignPressure), "P"),
                GetRow(nameof(Thickness)),
                new [] { LiningMinimumThickness == null ? "Corrosion allowance" : "Lining minimum thickness", null, StringFormatExtensions.S(LiningMinimumThickness ?? CorrosionAllowance, LengthU) },
                GetRow(nameof(S), "S", displayName: $"Cover allowable design stress at the design temperature"),
                GetRow(nameof(Sb), "Sb", displayName: $"Bolting allowable design stress at the design temperature"),
                GetRow(nameof(JointEfficiency), "E"),
                GetRow(nameof(W), "W", displayName: $"Flange design bolt load for the operating or gasket seating condition"),
                GetRow(nameof(Wm1), "Wm1", displayName: $"Minimum required bolt load for the operating conditions"),
                GetRow(nameof(hG), "hG", displayName: $"Radial distance from gasket load reaction to the bolt circle"),
                GetRow(nameof(G), "G", displayName: $"Diameter at location of gasket load reaction"),
                GetRow(nameof(Ab), "Ab", displayName: $"Cross sectional area of the bolts"),
                GetRow(nameof(C), "C", displayName: $"Factor depending upon on the head as indicated in Figure UG-34"),
                GetRow(nameof(d), "d", displayName: $"Diameter, or short span, measured as indicated in Figure UG-34"),
                GetRow(nameof(Eo), "Eo", displayName: $"Modulus of elasticity at the operating temperature"),
                GetRow(nameof(ChannelNominalDiameter))
            });

            s.AddWhiteSpace(10);
            s.AddSemiboldLine("Minimum required thickness for the gasket seating - UG-34");
            // The gasket-seating block inserts W, the flange design bolt load, into the tg formula
            // text.
            s.AddLine("tg = d * Sqrt(1.9*W*hG/(S*E*d³))");
            s.AddLine($"   = {StringFormatExtensions.S(d)} * Sqrt(1.9*{StringFormatExtensions.S(W)}*{StringFormatExtensions.S(hG)}/({StringFormatExtensions.S(S)}*{StringFormatExtensions.S(JointEfficiency)}*{StringFormatExtensions.S(d)}³))");
            s.AddLine($"   = {UomV(nameof(ThicknessUG34Gsk))}");

            s.AddWhiteSpace(10);
            s.AddSemiboldLine("Minimum required thickness for the operating condition - UG-34");
            s.AddLine("to = d * Sqrt(C*P/(S*E) + 1.9*W*hG/(S*E*d³)");
            // The operating numeric line uses DesignPressure for P and Wm1 in the bolt-load term,
            // while the symbolic line above writes W. This is how the two UG-34 blocks differ in
            // their inputs.
            s.AddLine($"   = {StringFormatExtensions.S(d)} * Sqrt({StringFormatExtensions.S(C)}*{StringFormatExtensions.S(DesignPressure)}/({StringFormatExtensions.S(S)}*{StringFormatExtensions.S(JointEfficiency)}) + 1.9*{StringFormatExtensions.S(Wm1)}*{StringFormatExtensions.S(hG)}/({StringFormatExtensions.S(S)}*{StringFormatExtensions.S(JointEfficiency)}*{StringFormatExtensions.S(d)}³))");
            s.AddLine($"   = {UomV(nameof(ThicknessUG34Op))}");

            s.AddWhiteSpace(10);
            // A null DeflectionAllowed skips the TEMA deflection check. In that case td is printed
            // as zero in the current length unit and no Y or CubeRoot lines appear.
            if (DeflectionAllowed == null)
            {
                s.AddSemiboldLine("Thickness required for deflection - TEMA RCB 9.2");
                s.AddLine($"td = 0 {LengthU}");
            }
            else
            {
                s.AddSemiboldLine("Maximum deflection allowed at center of channel cover - TEMA RCB 9.2");
                // This line shows how Y is chosen. For example, with DeflectionMinimum 0.03 and
                // ChannelNominalDiameter 0.2, the second term is 0.025, so the Max expression
                // gives 0.03.
                s.AddLine($"Y = Max( {UomV(nameof(DeflectionMinimum))} , 0.125 * {UomV(nameof(ChannelNominalDiameter))}) = {UomV(nameof(DeflectionAllowed))}");

                s.AddWhiteSpace(10);
                s.AddSemiboldLine("Thickness required for deflection - TEMA RCB 9.2");
                s.AddLine($"td = CubeRoot(G/(Eo*Y) * 0.0435*G³*P*Sb*Ab*hG)");
                s.AddLine($"td = CubeRoot({StringFormatExtensions.S(G)}/({StringFormatExtensions.S(Eo)}*{StringFormatExtensions.S(DeflectionAllowed)}) * 0.0435*{StringFormatExtensions.S(G)}³*{StringFormatExtensions.S(DesignPressure)}*{StringFormatExtensions.S(Sb)}*{StringFormatExtensions.S(Ab)}*{StringFormatExtensions.S(hG)})");
                s.AddLine($"td = {UomV(nameof(MinimumThicknessForDeflection))}");
            }

            s.AddWhiteSpace(10);
            // Two final forms are possible. With a lining, the lining thickness and groove depth
            // are both added. Without one, only the larger of corrosion allowance and groove depth
            // is added; for example, an allowance of 0.125 and a groove of 0.1875 add 0.1875.
            if (LiningMinimumThickness == null)
            {
                s.AddLine($"t = Max(tg,to,td) + Max(corrosion allowance,pass partion groove depth)");
                s.AddLine($"t = Max({StringFormatExtensions.S(ThicknessUG34Gsk)},{StringFormatExtensions.S(ThicknessUG34Op)},{StringFormatExtensions.S(MinimumThicknessForDeflection)}) + Max({StringFormatExtensions.S(CorrosionAllowance)},{StringFormatExtensions.S(PassPartitionGrooveDepth)})");
            }
            else
            {
                s.AddLine($"t = Max(tg,to,td) + pass partion groove depth + lining minimum thickness");
                s.AddLine($"t = Max({StringFormatExtensions.S(ThicknessUG34Gsk)},{StringFormatExtensions.S(ThicknessUG34Op)},{StringFormatExtensions.S(MinimumThicknessForDeflection)}) + {StringFormatExtensions.S(LiningMinimumThickness)} + {StringFormatExtensions.S(PassPartitionGrooveDepth)})");
            }
            s.AddLine($"t = {UomV(nameof(PressureThickness))}");
            // This is a lifted comparison: if either value is null it is false and no warning
            // lines are written.
            if (Thickness < PressureThickness)
            {
                s.AddRedLine($"{UomV(nameof(Thickness))} < {UomV(nameof(PressureThickness))}");
                s.AddRedLine($"The specified thickness is insufficient.");
            }
            // The document reaches the caller's stream only here, after the optional warning.
            s.SaveToStream(stream);
        }
    }
}
