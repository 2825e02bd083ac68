/*
 * Produces the ASME Section VIII Division 1 calculation report for a dished head with bolting
 * flanges. Map copies values that the DishedOnlyHead part has already computed into nullable
 * properties. CreateOutputReport then writes those values into an RTF document: an input table,
 * the minimum-thickness and allowable-pressure formulas with numbers filled in, and a pass/fail
 * line. Map has to run before the report is built, because the report does no arithmetic of its
 * own. If the nested external-pressure model has a positive P, its own report is appended at the
 * end.
 */
using ValmeDor.Calc.Enums;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class DishedOnlyHeadCodeCalcViewModel : MeasurableViewModel, IPrintableCodeCalc
    {
        public string ExchViewModelItemNo      { get; set; }
        public PartViewModel Part              { get; set; }

        /// <summary>
        /// Kept out of JSON serialization; it is only set while a report is being built.
        /// </summary>
        [JsonIgnore]
        public DevExpress.XtraPrinting.PrintableComponentLink PrintLink { get; private set; }

        [Length]
        public double? TubesideCorrosionAllowance { get; set; }
        [Length]
        public double? ShellsideCorrosionAllowance { get; set; }
        [Length]
        public double? InternalPressureThickness { get; set; }
        [Length]
        public double? CladThickness { get; set; }
        [Stress]
        public double? DesignStress { get; set; }
        [Press]
        public double? InternalMAWP { get; set; }
        [Press]
        public double? Pchan { get; set; }
        [Press]
        public double? Pshell { get; set; }

        [Length]
        public double? L { get; set; }

        [Temp]
        public double? DesignTemperature { get; set; }
        public string Material { get; set; }
        public string ProductForm { get; set; }
        [Length]
        public double? Thickness { get; set; }
        [Length]
        public double? t { get; set; }

        /// <summary>
        /// Builds the whole document in memory and writes it to the caller's stream in a single
        /// save at the end.
        /// </summary>
        public void CreateOutputReport(System.IO.Stream stream)
        {
            var doc = new RtfDocumentServer(this);
            // The link is captured from the document server before any content is added and is
            // then exposed through the property.
            PrintLink = doc.GetPrintLink();

            doc.AddBoldLine(Part?.Name + " for " + ExchViewModelItemNo + " - ASME Section VIII Division 1");

            // The tubeside row changes both its label and its value depending on cladding. With
            // CladThickness null and TubesideCorrosionAllowance 3, it reads "Tubeside corrosion
            // allowance" 3. With CladThickness 5, it reads "Tubeside clad thickness" 5.
            doc.AddTable(new[] {
           GetRow("Material"),
           GetRow("ProductForm"),
           GetSymbolRow("Pchan", displayName: "Tubeside pressure (design + external)"),
           GetSymbolRow("Pshell", displayName: "Shellside pressure (design + external)"),
           GetRow("DesignTemperature"),
           GetRow("Thickness"),
           new string[]{ CladThickness == null ? "Tubeside corrosion allowance" : "Tubeside clad thickness", null, (CladThickness ?? TubesideCorrosionAllowance).S(LengthU) },
           GetRow("ShellsideCorrosionAllowance"),
           GetRow("DesignStress"),
           GetSymbolRow("L", displayName: "Inside spherical radius"),
           });

            doc.AddWhiteSpace(10);

            doc.AddSemiboldLine("Minimum thickness of dished heads with bolting flanges - Appendix 1-6");
            // This label switch uses the same CladThickness test as the tubeside table row.
            doc.AddLine("t = (5 * Pchan * L) / (6 * S) + " + (CladThickness == null ? "tubeside corrosion + shellside corrosion" : "tubeside clad + shellside corrosion"));
            doc.AddLine($"  = (5 * {Pchan.S()} * {L.S()}) / (6 * {DesignStress.S()}) + {TubesideCorrosionAllowance} + {ShellsideCorrosionAllowance}");
            // Prints the stored InternalPressureThickness from Map rather than recomputing it from
            // the substituted values.
            doc.AddLine("  = " + UomV("InternalPressureThickness"));

            doc.AddWhiteSpace(10);

            doc.AddSemiboldLine("Maximum allowable internal pressure");
            doc.AddLine("P = (6 * S * t) / (5 * L)");
            doc.AddLine("  = (6 * " + DesignStress.S() + " * " + t.S() + ") / (5 * " + L.S() + ")");
            doc.AddLine("  = " + UomV("InternalMAWP"));

            // This is a lifted nullable comparison, so it is false if either value is null, and a
            // missing value shows as insufficient. For example, MAWP 1.2 with Pchan 1.0 gives OK.
            if (InternalMAWP >= Pchan)
            {
                doc.AddText(UomV("InternalMAWP") + " >= " + UomV("Pchan") + "   ");
                doc.AddGreenText("OK for internal pressure\n");
            }
            else
            {
                doc.AddText(UomV("Pchan") + " > " + UomV("InternalMAWP") + "   ");
                doc.AddRedText("Insufficient for internal pressure\n");
            }

            // When P is null, the comparison against 0 is false, so a null or non-positive P skips
            // the appended report.
            if (ExternalPressureCodeCalcViewModel?.P > 0)
            {
                using (var ms = new System.IO.MemoryStream())
                {
                    ExternalPressureCodeCalcViewModel.CreateOutputReport(ms);
                    // Writing leaves the stream position at the end, so it is rewound before the
                    // document is appended.
                    ms.Position = 0;
                    doc.AppendDocument(ms);
                }
            }

            doc.SaveToStream(stream);
        }

        internal void Map(Calc.ShellTubeParts.DishedOnlyHead head)
        {
            Material = head.MaterialSpec;
            ProductForm = head.ProductForm.Description();
            ShellsideCorrosionAllowance = head.ShellsideCorrosionAllowance;
            // The tubeside allowance comes from the head's code-calc inside allowance.
            TubesideCorrosionAllowance = head.InsideCorrosionAllowanceForCodeCalcs;
            DesignStress = head.AllowableStressDesign;
            InternalPressureThickness = head.InternalPressureThickness;
            Thickness = head.Thickness;
            L = head.L;
            Thickness = head.Thickness;

            CladThickness = head.CladThickness;

            Pchan = head.TubesidePressure;
            Pshell = head.ShellsidePressure;

            DesignTemperature = head.DesignTemp;
            InternalMAWP = head.InternalMAWP;
            t = head.t;
        }

        /// <summary>
        /// Created once with the instance and never replaced, so the check above only has to deal
        /// with P being null or non-positive.
        /// </summary>
        public ExternalPressureCodeCalcViewModel ExternalPressureCodeCalcViewModel { get; } = new ExternalPressureCodeCalcViewModel();
    }
}
