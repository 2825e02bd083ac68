/*
 * Holds the inputs and results of a maximum allowable external pressure check and turns them into
 * report text. Nothing here calculates a value: A, B, Pa, Pa1, Pa2, Dot and the rest must be set
 * before Formula or CreateOutputReport is used. GetFormula picks one of four formula texts and
 * fills in the stored values. The choice depends on IsSphericalAnalysis, on how A compares with
 * ExternalPressureChartAMin, and on whether Dot is at least 10. CreateOutputReport writes a
 * heading, a table of inputs, that formula text and a pressure check to an RTF stream. The
 * attributes mark each property's quantity kind: pressure, length, temperature or stress.
 */
using Newtonsoft.Json;
using System.IO;

namespace ValmeDor.ViewModels {
    public sealed class ExternalPressureCodeCalcViewModel : MeasurableViewModel {

        public double? A { get; set; }

        public double? ExternalPressureChartAMin { get; set; }

        [PressAttribute]
        public double? B { get; set; }

        [LengthAttribute]
        public double? Do { get; set; }

        [PressAttribute]
        public double? E { get; set; }

        [LengthAttribute]
        public double? L { get; set; }

        [PressAttribute]
        public double? Pa { get; set; }

        [PressAttribute]
        public double? P { get; set; }

        [LengthAttribute]
        public double? Ro { get; set; }

        [LengthAttribute]
        public double? t { get; set; }

        [LengthAttribute]
        public double? ts { get; set; }

        [TempAttribute]
        public double? Temperature { get; set; }

        [PressAttribute]
        public double? B_ChartRight { get; set; }

        [PressAttribute]
        public double? Pa1 { get; set; }

        [PressAttribute]
        public double? Pa2 { get; set; }

        [StressAttribute]
        public double? AllowableStressInTension { get; set; }

        [StressAttribute]
        public double? MaterialYieldStress { get; set; }

        [StressAttribute]
        public double? S { get; set; }

        [StressAttribute]
        public double? Y { get; set; }

        public string ExternalPressureChartName { get; set; }

        public string CodeMaterialName { get; set; }

        public double? Dot { get; set; }

        public double? LDo { get; set; }

        /// <summary>
        /// The comparison uses nullable operands, so this is false whenever Pa or P is null, not
        /// only when Pa is below P.
        /// </summary>
        public bool IsPressureOK => Pa >= P;

        /// <summary>
        /// This is derived from the other properties on every read, so it is left out of JSON and
        /// never saved.
        /// </summary>
        [JsonIgnore]
        public string Formula => GetFormula();

        public bool IsSphericalAnalysis { get; set; }

        private string GetFormula() {
            // The spherical branch uses Ro; the cylindrical branch uses Do/t (Dot) and may also
            // need S, Pa1 and Pa2.
            if (IsSphericalAnalysis) {
                // If A or ExternalPressureChartAMin is null the comparison is false, so the
                // E-based formula is shown.
                if (A >= ExternalPressureChartAMin) {
                    return "Pa = B / (Ro / t)\n" +
                        $"   = {B.S()} / ({Ro.S()} / {t.S()})\n" +
                        $"   = {Pa.S(PressureU)}";
                } else {
                    return "Pa = (0.0625 * E) / (Ro / t)²\n" +
                        $"   = (0.0625 * {E.S()}) / ({Ro.S()} / {t.S()})²\n" +
                        $"   = {Pa.S(PressureU)}";
                }
            } else {
                // A null Dot also fails this test and falls to the Pa1/Pa2 text. For example, Do/t
                // = 12 uses the single formula and Do/t = 8 uses Min(Pa1, Pa2).
                if (Dot >= 10) {
                    // The same null rule applies as in the spherical branch: a missing A or chart
                    // minimum selects the A·E form.
                    if (A >= ExternalPressureChartAMin) {
                        return "Pa = (4 * B) / (3 * (Do/t))\n" +
                            $"   = (4 * {B.S()}) / (3 * {Dot.S()})\n" +
                            $"   = {Pa.S(PressureU)}";
                    } else {
                        return "Pa = (2 * A * E) / (3 * (Do/t))\n" +
                            $"   = (2 * {A.S()} * {E.S()}) / (3 * {Dot.S()})\n" +
                            $"   = {Pa.S(PressureU)}";
                    }
                } else {
                    // Pa1 and Pa2 are printed without a unit; only the final Pa gets PressureU.
                    return "Pa1 = (2.167 / (Do/t) - 0.08333) * B\n" +
                        $"    = (2.167 / ({Dot.S()}) - 0.08333) * {B.S()}\n" +
                        $"    = {Pa1.S()}\n\n" +
                        "Pa2 = (2 * S / (Do/t)) * (1 - 1 / (Do/t)\n" +
                        $"    = (2 * {S.S()} / ({Dot.S()})) * (1 - 1 / {Dot.S()})\n" +
                        $"    = {Pa2.S()}\n\n" +
                        "Pa = Min(Pa1,Pa2)\n" +
                        $"   = {Pa.S(PressureU)}";
                }
            }
        }

        /// <summary>
        /// The two branches differ only in the heading and the table columns. The calls run in
        /// sequence, so their order sets the document layout.
        /// </summary>
        public void CreateOutputReport(Stream stream) {

            var server = new RtfDocumentServer(this);

            if (IsSphericalAnalysis) {
                server.AddSemiboldLine("Maximum allowable external pressure - UG-33(c) and UG-28(d)");
                server.AddWhiteSpace(2);
                // The first inner array is the header row and the second holds the values, in
                // matching column order.
                server.AddTable(new[] { new[] {
                    "Ro".Uom(LengthU), "t".Uom(LengthU), "Factor A",
                        "Factor B".Uom(PressureU), "Chart" },
                    new[] { Ro.S(), t.S(), A.S(), B.S(), ExternalPressureChartName } });
                server.AddWhiteSpace(8);
                server.AddLine(GetFormula());
                // P is the design value and Pa the allowable value being checked against it.
                server.AddPressureCheck(P, Pa, "external pressure");
                server.AddWhiteSpace(14);
            } else {
                server.AddSemiboldLine("Maximum allowable external pressure - UG-28(c)");
                server.AddWhiteSpace(2);
                server.AddTable(new[] { new[] {
                    "Do".Uom(LengthU), "t".Uom(LengthU),
                        "L".Uom(LengthU), "Do/t", "L/Do", "Factor A", "Factor B".Uom(PressureU), "Chart" },
                    new[] { Do.S(), t.S(), L.S(), Dot.S(), LDo.S(), A.S(), B.S(), ExternalPressureChartName } });
                server.AddWhiteSpace(8);
                server.AddLine(GetFormula());
                server.AddPressureCheck(P, Pa, "external pressure");
                server.AddWhiteSpace(14);
            }
            // All content is written to the stream in one step, after the document is complete.
            server.SaveToStream(stream);
        }
    }

}
