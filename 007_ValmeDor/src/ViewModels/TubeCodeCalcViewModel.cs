/*
 * Formats the ASME Section VIII Division 1 report for heat exchanger tubes from values already on
 * the view model, then adds the nested external-pressure report. CreateOutputReport builds the
 * input table row by row, so the U-tube, enhanced and high-fin rows appear only when their flags
 * are set. It explains how the effective thickness t was reached for bare, high-fin or enhanced
 * tubes and writes the UG-27(c) check of MAWP against InternalDesignPressure. SetUomSystem passes
 * unit changes to the nested calculation so both sections share units.
 */
using DevExpress.XtraPrinting;
using ValmeDor.Units;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace ValmeDor.ViewModels
{
    public class TubeCodeCalcViewModel : MeasurableViewModel, IPrintableCodeCalc
    {
        /// <summary>
        /// This property is settable, and CreateOutputReport calls it without a null check, so it
        /// must be assigned before a report is made. SetUomSystem tolerates a null value.
        /// </summary>
        public ExternalPressureCodeCalcViewModel ExternalPressureCodeCalcViewModel { get; set; }

        public string ExchViewModelItemNo { get; set; }

        public double? JointEfficiency { get; set; }

        [Length]
        public double? t { get; set; }

        [Length]
        public double? Ri { get; set; }

        [Length]
        public double? InternalPressureThickness { get; set; }

        [Stress]
        public double? S { get; set; }

        [Press]
        public double? MAWP { get; set; }

        [Temp]
        public double? DesignTemperature { get; set; }

        public string Material { get; set; }

        public string ProductForm { get; set; }

        [Length]
        public double? OutsideDiameter { get; set; }

        [Length]
        public double? Thickness { get; set; }

        public bool IsThicknessMinWall { get; set; }

        [Press]
        public double? InternalDesignPressure { get; set; }

        [Press]
        public double? ExternalDesignPressure { get; set; }

        [Length]
        public double? InternalCorrosionAllowance { get; set; }

        [Length]
        public double? ExternalCorrosionAllowance { get; set; }

        [Length]
        public double? UtubeMeanBendRadius { get; set; }

        [Length]
        public double? EnhancementRootDiameter { get; set; }

        [Length]
        public double? EnhancementMinimumThickness { get; set; }

        /// <summary>
        /// This is a factor (0-1)
        /// </summary>
        public double? UBendThinningFactor { get; set; }

        public string Type { get; set; }

        public bool IsUTube { get; set; }

        public bool IsEnhancedTube { get; set; }

        public bool IsEmbeddedWithHighFins { get; set; }

        public bool IsPressureCalcsBasedOnBareTube { get; set; }

        public bool IsHighFin { get; set; }

        public string HighFinType { get; set; }

        [Length]
        public double? ThicknessToleranceLength { get; set; }

        [Length]
        public double? EmbeddedFinGrooveDepth { get; set; }

        public string AllowableStressFactorNote { get; set; }

        public PartViewModel Part { get; set; }

        [JsonIgnore]
        public PrintableComponentLink PrintLink { get; set; }

        public void CreateOutputReport(Stream stream)
        {
            ValmeDor.MiddleTier.LoggingController.Logger.Info("Creating RTF document server");
            var s = new RtfDocumentServer(this);
            ValmeDor.MiddleTier.LoggingController.Logger.Info("Finished creating RTF document server");
            // The print link is taken from the same document server that receives all later
            // content.
            PrintLink = s.GetPrintLink();
            ValmeDor.MiddleTier.LoggingController.Logger.Info("Finished setting page margins");
            s.AddBoldLine($"Tubes for {ExchViewModelItemNo} - ASME Section VIII Division 1");

            // A list is used so that conditional rows can be added in table order.
            var rows = new List<string[]> { GetRow(nameof(Material)), GetRow(nameof(ProductForm)) };
            // This row is built by hand: U-tubes show the Type text followed by U-Tubes, and other
            // tubes show Type followed by Tubes. The symbol cell is null.
            rows.Add(new[] { "Type", null, IsUTube ? $@"{Type} U-Tubes" : $@"{Type} Tubes" });
            rows.Add(GetRow(nameof(InternalDesignPressure)));
            rows.Add(GetRow(nameof(ExternalDesignPressure)));
            rows.Add(GetRow(nameof(DesignTemperature)));
            rows.Add(GetRow(nameof(OutsideDiameter)));
            // The label becomes Thickness at bare end for enhanced or high-fin tubes. The value
            // text ends with minimum wall or average wall, depending on IsThicknessMinWall.
            rows.Add(new[] { IsEnhancedTube || IsHighFin ? "Thickness at bare end" : "Thickness", null, StringFormatExtensions.S(Thickness, LengthU) + (IsThicknessMinWall ? " minimum wall" : " average wall") });
            if (IsHighFin)
            {
                rows.Add(GetRow(nameof(HighFinType)));
                rows.Add(GetRow(nameof(EmbeddedFinGrooveDepth), "groove"));
            }
            rows.Add(GetRow(nameof(InternalCorrosionAllowance), "cai"));
            rows.Add(GetRow(nameof(ExternalCorrosionAllowance), "cae"));
            rows.Add(GetRow(nameof(JointEfficiency), "E"));
            rows.Add(GetRow(nameof(S), "S", displayName: "Design stress"));
            if (IsUTube)
            {
                // Both U-bend rows are built by hand, with an empty or TF symbol, instead of
                // through GetRow.
                rows.Add(new[] { $@"Minimum mean bend radius", "", StringFormatExtensions.S(UtubeMeanBendRadius, LengthU) });
                rows.Add(new[] { $@"U-bend thinning factor", "TF", StringFormatExtensions.S(UBendThinningFactor) });
            }
            if (IsEnhancedTube)
            {
                rows.Add(GetRow(nameof(EnhancementRootDiameter)));
                rows.Add(GetRow(nameof(EnhancementMinimumThickness)));
            }
            s.AddTable(rows);

            s.AddWhiteSpace(10);

            // When set, this free-text note is printed before the pressure calculations.
            if (AllowableStressFactorNote != null)
            {
                s.AddLine(AllowableStressFactorNote);
                s.AddWhiteSpace(10);
            }

            // The red notice needs both flags, so a bare-tube basis without enhancement prints no
            // notice.
            if (IsEnhancedTube && IsPressureCalcsBasedOnBareTube)
            {
                s.AddRedLine("Pressure calculations are based on a plain bare tube.");
                s.AddWhiteSpace(10);
            }

            // There are three ways to show t. Bare high-fin tubes subtract the larger of groove
            // depth and external allowance, other bare tubes divide by the thinning factor, and
            // otherwise t is the enhancement minimum thickness. For example, thickness 0.065,
            // tolerance 0.0065, no allowances and TF 0.9 give 0.0585 / 0.9 = 0.065.
            if (IsPressureCalcsBasedOnBareTube)
            {
                if (IsHighFin)
                {
                    s.AddEq($"t = (thickness - tolerance - cai - max(groove, cae)");
                    s.AddEq($"  = {Thickness} - {ThicknessToleranceLength} - {InternalCorrosionAllowance} - max({EmbeddedFinGrooveDepth},{ExternalCorrosionAllowance})");
                    s.AddEq($"  = {nameof(t)}");
                }
                else
                {
                    s.AddEq($"t = (thickness - tolerance - cai - cae) / TF");
                    s.AddEq($"  = ({Thickness} - {ThicknessToleranceLength} - {InternalCorrosionAllowance} - {ExternalCorrosionAllowance}) / {UBendThinningFactor}");
                    s.AddEq($"  = {nameof(t)}");
                }
            }
            else
            {
                s.AddEq($"t = enhancement minimum thickness");
                s.AddEq($"t = {t}");
            }

            // maximum MAWP for internal pressure
            s.AddWhiteSpace(10);
            // The MAWP equation uses t and Ri with S and E, whichever thickness branch was shown
            // above.
            s.AddSemiboldLine("Maximum allowable internal pressure - UG-27(c)");
            s.AddEq($"P = (S * E * t) / (Ri + 0.6 * t)");
            s.AddEq($"  = ({S} * {JointEfficiency} * {t}) / ({Ri} + 0.6 * {t})");
            s.AddEq($"  = {nameof(MAWP)}");
            // Passes InternalDesignPressure and MAWP to the check under the internal pressure
            // label. ExternalDesignPressure is not used here.
            s.AddPressureCheck(InternalDesignPressure, MAWP, "internal pressure");

            s.AddWhiteSpace(10);
            // The external section is added every time, with no pressure test. The buffer is
            // rewound so AppendDocument reads the nested report from its start, and it is disposed
            // after it has been added.
            using (var externalReportStream = new MemoryStream())
            {
                ExternalPressureCodeCalcViewModel.CreateOutputReport(externalReportStream);

                externalReportStream.Position = 0;
                s.AppendDocument(externalReportStream);
            }

            // Saving comes last so the added external section is included in the caller's stream.
            s.SaveToStream(stream);
        }

        /// <summary>
        /// The base conversion runs first, then the nested calculation is converted; that step is
        /// skipped when the nested calculation is unassigned.
        /// </summary>
        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);

            ExternalPressureCodeCalcViewModel?.SetUomSystem(args);
        }
    }
}
