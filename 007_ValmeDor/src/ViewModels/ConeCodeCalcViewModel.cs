/*
 * Produces a printable RTF report of a cone's minimum-thickness check under ASME Section VIII
 * Division 1 rule UG-32. The view model only carries values worked out elsewhere.
 * CreateOutputReport lays them out in order: a header line, a table of input rows, and the
 * thickness equation, first in symbols and then with the stored numbers. It adds a red warning
 * when the given thickness is below the required one, then writes the document to the caller's
 * stream.
 */
#region using

using System.IO;
using Newtonsoft.Json;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;


#endregion

using static ValmeDor.ViewModels.CodeCalcRows;

namespace ValmeDor.ViewModels
{
    public class ConeCodeCalcViewModel : MeasurableViewModel, IPrintableCodeCalc
    {
        #region Public Properties

        public PartViewModel Part { get; set; }

        public string ExchViewModelItemNo { get; set; }

        /// <summary>
        /// Replaced on each CreateOutputReport call by the link from the document server just
        /// built, and kept out of JSON so a saved view model carries no print object.
        /// </summary>
        [JsonIgnore]
        public DevExpress.XtraPrinting.PrintableComponentLink PrintLink { get; private set; }

        public string Material { get; set; }

        public string ProductForm { get; set; }

        public string ConeType { get; set; }

        public double? JointEfficiency { get; set; }

        [Length]
        public double? Thickness { get; set; }

        [Length]
        public double? TemaMinimumThickness { get; set; }

        [Length]
        public double? InsideCorrosionAllowance { get; set; }

        [Length]
        public double? InternalPressureThickness { get; set; }

        [Length]
        public double? LiningCutBackThickness { get; set; }

        [Length]
        public double? LargeInsideDiameter { get; set; }

        [Length]
        public double? SmallInsideDiameter { get; set; }

        [Length]
        public double? Length { get; set; }

        [Stress]
        public double? DesignStress { get; set; }

        [Press]
        public double? DesignPressure { get; set; }

        [Press]
        public double? DesignPressPlusStaticHead { get; set; }

        [Press]
        public double? OperatingStaticHead { get; set; }

        [Stress]
        public double? P { get; set; }

        [Temp]
        public double? DesignTemperature { get; set; }

        [Length]
        public double? NominalThickness { get; set; }

        [Length]
        public double? D { get; set; }

        public double? A { get; set; }

        #endregion

        public void CreateOutputReport(Stream stream)
        {
            var rtf = new RtfDocumentServer(this);
            PrintLink = rtf.GetPrintLink();
            // A null Part gives an empty name, because string concatenation treats null as an
            // empty string.
            rtf.AddBoldLine(Part?.Name + " for " + ExchViewModelItemNo + " - ASME Section VIII Division 1");

            rtf.AddTable(new[]
            {
                this.GetRow(nameof(Material)),
                this.GetRow(nameof(ProductForm)),
                this.GetRow(nameof(ConeType), ""),
                this.GetRow(nameof(DesignPressure)),
                this.GetRow(nameof(OperatingStaticHead)),
                this.GetRow(nameof(DesignTemperature)),
                this.GetRow(nameof(SmallInsideDiameter)),
                this.GetRow(nameof(LargeInsideDiameter)),
                this.GetRow(nameof(Length)),
                this.GetRow(nameof(A),"α","One-half of the included (apex) angle of the cone"),
                this.GetRow(nameof(NominalThickness)),
                row(LiningCutBackThickness == null ? "Corrosion allowance" : "Weld overlay thickness", (LiningCutBackThickness ?? InsideCorrosionAllowance).S(LengthU)),
                this.GetRow(nameof(JointEfficiency),"E"),
                this.GetRow(nameof(DesignStress),"S"),
                this.GetRow(nameof(TemaMinimumThickness),"",  "TEMA minimum thickness")
            });

            rtf.AddWhiteSpace(10);

            rtf.AddSemiboldLine("Minimum thickness of cone based on inside diameter - UG-32");
            // The trailing term is labelled by the same null test on LiningCutBackThickness as the
            // table row above.
            rtf.AddEq($"t = (P * D) / ( 2 * Cos(α) * (S * E - 0.6 * P)) + {(LiningCutBackThickness == null ? "corrosion" : "weld overlay")}", true);
            rtf.AddEq($"  = ({P} * {D}) / (2 * Cos({A}) * ({DesignStress} * {JointEfficiency} - 0.6 * {P})) + {InsideCorrosionAllowance}", true);

            rtf.AddEq($"  = {nameof(InternalPressureThickness)}", true);

            // A lifted comparison of nullable doubles is false when either side is null, so a
            // missing thickness or missing required thickness prints no warning.
            if (Thickness < InternalPressureThickness)
            {
                rtf.AddRedEq($"{nameof(Thickness)} < {nameof(InternalPressureThickness)}");
                rtf.AddRedEq($"The specified thickness is insufficient.");
            }
            rtf.SaveToStream(stream);
        }
    }
}
