/*
 * Produces the calculation report for a floating head backing ring. Map pulls the inputs and
 * results from the ring's CodeCalc, and the thickness limits from the calc's ring, into nullable
 * properties. CreateOutputReport then writes an input table, the moment formula, a
 * bending-thickness check and a shear-thickness check into an RTF document. Nothing is calculated
 * here, so Map must run first. The ring type text shown in the table is built in Map from the
 * split flag and the ring type description.
 */
using System.Runtime.CompilerServices;
using ValmeDor.Calc.Enums;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class FloatingHeadBackingRingCodeCalcViewModel : MeasurableViewModel, IPrintableCodeCalc
    {
        public PartViewModel Part { get; set; }
        public string ExchViewModelItemNo { get; set; }

        [JsonIgnore]
        public DevExpress.XtraPrinting.PrintableComponentLink PrintLink { get; private set; }

        public string RingMaterial { get; set; }
        [Temp]
        public double? DesignTemperature { get; set; }
        [Moment]
        public double? M { get; set; }
        [Force]
        public double? W { get; set; }
        [Length]
        public double? C { get; set; }
        [Length]
        public double? A { get; set; }
        [Length]
        public double? B { get; set; }
        [Length]
        public double? RingMinThickness { get; set; }
        [Length]
        public double? RingMaxThickness { get; set; }
        [Length]
        public double? RingThickness { get; set; }
        public double? K { get; set; }
        public double? Y { get; set; }
        [Length]
        public double? H { get; set; }
        [Length]
        public double? Z { get; set; }
        [Length]
        public double? t_bending { get; set; }
        [Length]
        public double? t { get; set; }
        [Length]
        public double? t_shear { get; set; }
        [Length]
        public double? t_min { get; set; }
        [Stress]
        public double? S { get; set; }
        [Stress]
        public double? Ss { get; set; }

        public bool IsMomentDoubled { get; set; }
        public string RingType { get; set; }

        public void CreateOutputReport(System.IO.Stream stream)
        {
            RtfDocumentServer doc = new RtfDocumentServer(this);
            // The link is taken from the document server before content is added, so PrintLink is
            // set once per report.
            PrintLink = doc.GetPrintLink();

            doc.AddBoldLine(Part?.Name + " for " + ExchViewModelItemNo + " - ASME Section VIII Division 1");
            doc.AddTable(new[] { 
                GetRow("RingType", symbol: "", displayName: "Ring type"),
                GetRow("RingMaterial"),
                GetRow("RingMinThickness", symbol: "", displayName: "Ring minimum thickness"),
                GetRow("RingMaxThickness", symbol: "", displayName: "Ring maximum thickness"),
                GetRow("A", symbol: "A", displayName: "Ring outside diameter"),
                GetRow("B", symbol: "B", displayName: "Ring inside diameter"),
                GetRow("Z", symbol: "Z", displayName: "Tubesheet outside diameter"),
                GetRow("DesignTemperature"),
                GetSymbolRow("S", displayName: "Ring allowable stress at design temperature"),
                GetSymbolRow("Ss", displayName: "Ring allowable shear stress at design temperature")
            });

            doc.AddWhiteSpace(10);
            // Equations go through FormattableStringFactory so that AddEq receives the format
            // string and its values separately. For example, W 10000, B 500 and C 560 give 10000 /
            // 500 * (560 - 500) / 2 = 600.
            doc.AddEq(FormattableStringFactory.Create("M = W / B * ( C - B ) / 2"));
            doc.AddEq(FormattableStringFactory.Create("  = {0} / {1} * ( {2} - {3} ) / 2", W, B, C, B));
            // The result line passes the property name, not its value, as the single argument.
            doc.AddEq(FormattableStringFactory.Create("  = {0}", nameof(M)));

            doc.AddWhiteSpace(10);
            // The flag from the calc chooses which formula is printed. With M 600, Y 2 and S 120,
            // the plain form gives Sqrt(10) ≈ 3.16 and the doubled form gives Sqrt(20) ≈ 4.47.
            if (IsMomentDoubled)
            {
                doc.AddEq(FormattableStringFactory.Create("t_bending = Sqrt( 2 * M * Y / S )"));
                doc.AddEq(FormattableStringFactory.Create("          = Sqrt( 2 * {0} * {1} / {2} )", M, Y, S));
            }
            else
            {
                doc.AddEq(FormattableStringFactory.Create("t_bending = Sqrt( M * Y / S )"));
                doc.AddEq(FormattableStringFactory.Create("          = Sqrt( {0} * {1} / {2} )", M, Y, S));
            }
            doc.AddEq(FormattableStringFactory.Create("          = {0}", nameof(t_bending)));
            
            doc.AddWhiteSpace(10);
            // This is a nullable comparison, so if either value is null it is false and the
            // insufficient message is shown.
            if (RingThickness >= t_bending)
            {
                doc.AddText(UomV(nameof(RingThickness)) + " >= " + UomV(nameof(t_bending)) + "   ");
                doc.AddGreenText($"Ring thickness is OK for bending\n");
            }
            else
            {
                doc.AddText($"{UomV(nameof(t_bending))} > {UomV(nameof(RingThickness))}   ");
                doc.AddRedText($"Ring thickness is insufficient for bending\n");
            }

            doc.AddWhiteSpace(10);
            // The printed formula has a floor of 1. For example, W 10000, Z 600 and Ss 100 give
            // 10000 / (π·600·100) ≈ 0.053, which is raised to 1.
            doc.AddEq(FormattableStringFactory.Create("t_shear = Max( W / ( PI * Z * Ss ), 1 )"));
            doc.AddEq(FormattableStringFactory.Create("        = Max( {0} / ( PI * {1} * {2}, 1 )", W, Z, Ss));
            doc.AddEq(FormattableStringFactory.Create("        = {0}", nameof(t_shear)));

            doc.AddWhiteSpace(10);
            // The shear check compares against RingMinThickness, while the bending check above
            // uses RingThickness.
            if (RingMinThickness >= t_shear)
            {
                doc.AddText(UomV(nameof(RingMinThickness)) + " >= " + UomV(nameof(t_shear)) + "   ");
                doc.AddGreenText($"Ring thickness is OK for shear\n");
            }
            else
            {
                doc.AddText($"{UomV(nameof(t_shear))} > {UomV(nameof(RingMinThickness))}   ");
                doc.AddRedText($"Ring thickness is insufficient shear\n");
            }

            doc.SaveToStream(stream);
        }

        /// <summary>
        /// Copies the ring's material and design temperature, then all inputs and results from its
        /// CodeCalc. The ring must already have its CodeCalc evaluated.
        /// </summary>
        public void Map(Calc.ShellTubeParts.FloatingHeadBackingRing ring)
        {
            var calc = ring.CodeCalc;

            RingMaterial = ring.MaterialSpec;
            DesignTemperature = ring.DesignTemp;
            W = calc.W;
            C = calc.C;
            A = calc.A;
            B = calc.B;
            K = calc.K;
            Y = calc.Y;
            H = calc.H;
            Z = calc.Z;
            t_bending = calc.t_bending;
            t_shear = calc.t_shear;
            t_min = calc.t_min;
            S = calc.S;
            Ss = calc.Ss;

            M = calc.M;
            // The thickness and its limits are read from the calc's own ring reference, not from
            // the ring parameter.
            RingThickness = calc.FloatingHeadBackingRing.Thickness;
            RingMaxThickness = calc.FloatingHeadBackingRing.MaximumThickness;
            RingMinThickness = calc.FloatingHeadBackingRing.MinimumThickness;

            IsMomentDoubled = calc.IsMomentDoubled;
            // Prefixes the type description with Split or Solid, and the report shows the result
            // as the ring type row.
            if (calc.IsRingSplit)
                RingType = "Split " + ring.FloatingHeadBackingRingType.Description();
            else
                RingType = "Solid " + ring.FloatingHeadBackingRingType.Description();
        }
    }
}
