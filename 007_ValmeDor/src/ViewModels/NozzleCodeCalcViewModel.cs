/*
 * Holds nozzle results for display and reporting. MapOutput copies values from a Calc.Nozzle, and
 * CreateOutputReport writes them to an RTF stream as an input table, then reinforcement sections,
 * then WRC load sections. For nozzles in an axial assembly, the report has only the short table.
 * InitializeWRCLoadCases caps both WRC lists at ten and seeds the inputs when they are empty.
 * NozzleReinforcementCodeCalcsViewModel picks either the Appendix 1-7 area values or the normal
 * ones and prints a UG-37 table with a pass or fail line.
 */
using System.Collections.Generic;
using System.IO;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using Newtonsoft.Json;
using DevExpress.XtraPrinting;

namespace ValmeDor.ViewModels
{
    public class NozzleCodeCalcViewModel : MeasurableViewModel, IPrintableCodeCalc
    {
        /// <summary>
        /// Printed only when IsLoadingCalculated is true. InitializeWRCLoadCases trims this list to
        /// ten entries.
        /// </summary>
        public List<WRCLoadingCaseOutputViewModel> WRCLoadingOutput { get; } = new List<WRCLoadingCaseOutputViewModel>();
        public List<WRCLoadingCaseInputViewModel> WRCLoadingInput { get; } = new List<WRCLoadingCaseInputViewModel>();
        public List<NozzleReinforcementCodeCalcsViewModel> NozzleReinforcementCodeCalcs { get; } = new List<NozzleReinforcementCodeCalcsViewModel>();

        public string ExchViewModelItemNo { get; set; }

        public bool HasBeenRun { get; set; }      
        
        public string NozzleType { get; set; }
        public string NozzleOrientation { get; set; }
        /// <summary>
        /// The report labels this value as weld overlay thickness instead of corrosion allowance
        /// whenever LiningName is non-null.
        /// </summary>
        [Length] public double? NozzleCorrosionAllowance { get; set; }
        [Length] public double? NozzleInsideDiameter { get; set; }
        [Length] public double? NozzleOutsideDiameter { get; set; }
        [Length] public double? NozzleThickness { get; set; }
        [Length] public double? ParentPartThickness { get; set; }
        public string ParentPartName { get; set; }
        public string LiningName { get; set; }

        public bool IsReinforcementCalculated { get; set; }
        [Length] public double? PadOutsideDiameter { get; set; }
        [Length] public double? PadThickness { get; set; }

        public PartViewModel Part { get; set; }

        public bool IsLoadingCalculated { get; set; }
        public bool IsPartOfAxialAssembly { get; set; }

        /// <summary>
        /// Kept out of JSON; every CreateOutputReport call replaces it with the link of the new
        /// document.
        /// </summary>
        [JsonIgnore]
        public PrintableComponentLink PrintLink { get; private set; }


        public void CreateOutputReport(Stream stream)
        {
            var doc = new RtfDocumentServer(this);
            PrintLink = doc.GetPrintLink();

            doc.AddBoldLine(Part?.Name + " for " + ExchViewModelItemNo + " - ASME Section VIII Division 1");

            var table = new List<string[]>();
            // Axial-assembly nozzles get only type, orientation and allowance rows, and return
            // before the reinforcement and WRC sections.
            if (IsPartOfAxialAssembly)
            {
                table = new List<string[]>
                {
                    GetRow(nameof(NozzleType), "", "Nozzle type"),
                    GetRow(nameof(NozzleOrientation), "", "Nozzle orientation"),
                    new string[] { (LiningName == null) ? "Nozzle corrosion allowance" : "Nozzle weld overlay thickness", null, NozzleCorrosionAllowance.S(LengthU) },
                };

                doc.AddTable(table);

                doc.SaveToStream(stream);
                return;
            }
            else
            {
                // This row is built by hand rather than through GetRow so its label can switch on
                // LiningName.
                table = new List<string[]>()
                {
                    GetRow(nameof(NozzleType), "", "Nozzle type"),
                    GetRow(nameof(NozzleOrientation), "", "Nozzle orientation"),
                    new string[] { (LiningName == null) ? "Nozzle corrosion allowance" : "Nozzle weld overlay thickness", null, NozzleCorrosionAllowance.S(LengthU) },
                    GetRow(nameof(NozzleInsideDiameter), "", "Nozzle inside diameter"),
                    GetRow(nameof(NozzleOutsideDiameter), "", "Nozzle outside diameter"),
                    GetRow(nameof(NozzleThickness), "", "Nozzle thickness"),
                    GetRow(nameof(ParentPartName), "", "Nozzle welded to"),
                };

                // A lifted comparison: a null thickness (no welded parent part mapped) compares
                // false, so the row is skipped both for null and for zero.
                if (ParentPartThickness > 0)
                    table.Add(GetRow(nameof(ParentPartThickness), "", ParentPartName + " thickness"));

                // MapOutput stores 0 when there is no repad, so both pad rows appear only for a
                // pad with positive thickness.
                if (PadThickness > 0)
                {
                    table.Add(GetRow(nameof(PadOutsideDiameter), "Dp", "Pad outside diameter"));
                    table.Add(GetRow(nameof(PadThickness), "te", "Pad thickness"));
                }

                doc.AddTable(table);

                // Each reinforcement calc appends its own section, in list order.
                NozzleReinforcementCodeCalcs.ForEach(x => x.CreateReport(doc));

                // The flag comes from the WRC537 calc in MapOutput; without it, stored outputs are
                // not printed.
                if (IsLoadingCalculated)
                {
                    WRCLoadingOutput.ForEach(x => x.CreateReport(doc));
                }

                doc.SaveToStream(stream);
            }
        }

        public override void SetUomSystem(Units.UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            // Child view models get the same unit system, so their length and area values convert
            // along with the parent.
            this.WRCLoadingInput.SetUomSystem(args);
            this.WRCLoadingOutput.SetUomSystem(args);
            this.NozzleReinforcementCodeCalcs.SetUomSystem(args);
        }

        /// <summary>
        /// The caps run before the empty check, so over-long lists are trimmed even when no seeding
        /// follows. Only the input list is ever seeded.
        /// </summary>
        internal void InitializeWRCLoadCases(bool UseAPILoadCase = true)
        {
            // Example: with 13 inputs, RemoveRange(10, 3) drops indices 10 to 12.
            if (WRCLoadingInput.Count > 10)
            {
                WRCLoadingInput.RemoveRange(10, WRCLoadingInput.Count - 10);
            }

            if (WRCLoadingOutput.Count > 10)
            {
                WRCLoadingOutput.RemoveRange(10, WRCLoadingOutput.Count - 10);
            }
            
            // Existing input cases are kept unchanged; seeding happens only on an empty list.
            if (WRCLoadingInput.Count != 0)
            {
                return;
            }

            // Seeds ten cases. The first is the API 660 case using the API load table, enabled
            // according to UseAPILoadCase. The other nine are blank and disabled.
            WRCLoadingInput.AddRange(new List<WRCLoadingCaseInputViewModel> 
            {
                new WRCLoadingCaseInputViewModel{ Name = "API 660 Load Case", UseAPILoadTable = true, Enabled= UseAPILoadCase },
                new WRCLoadingCaseInputViewModel(){Enabled = false},
                new WRCLoadingCaseInputViewModel(){Enabled = false},
                new WRCLoadingCaseInputViewModel(){Enabled = false},
                new WRCLoadingCaseInputViewModel(){Enabled = false},
                new WRCLoadingCaseInputViewModel(){Enabled = false},
                new WRCLoadingCaseInputViewModel(){Enabled = false},
                new WRCLoadingCaseInputViewModel(){Enabled = false},
                new WRCLoadingCaseInputViewModel(){Enabled = false},
                new WRCLoadingCaseInputViewModel(){Enabled = false},
            });
        }

        /// <summary>
        /// Subscribes only the cases present now; cases added later are not wired, and a second
        /// call subscribes each handler again.
        /// </summary>
        internal void SetupInputRevisedEvents(ExchViewModel exch)
        {
            foreach (var item in WRCLoadingInput)
            {
                item.InputRevised += new InputRevisedEventHandler(exch.InputRevisedDelegate);
            }
        }

        public void MapOutput(Calc.Nozzle nozzle)
        {
            IsLoadingCalculated = nozzle.WRC537NozzleCodeCalc.IsLoadingCalculated;

            IsPartOfAxialAssembly = nozzle.IsIncludedInAxialAssembly;
            LiningName = nozzle.Lining?.Material?.Name;
            // Enum values are stored as their Description text, which is what the report prints.
            NozzleType = nozzle.NozzleType.Description();
            NozzleOrientation = nozzle.Orientation.Description();
            NozzleCorrosionAllowance = nozzle.CorrosionAllowanceForCodeCalcs;
            // These stay null when the nozzle has no neck.
            NozzleInsideDiameter = nozzle.Neck?.InsideDiameter;
            NozzleOutsideDiameter = nozzle.Neck?.BaseOutsideDiameter;
            NozzleThickness = nozzle.Neck?.Thickness;
            ParentPartName = nozzle.ParentPart?.Name;
            // The thickness comes from WeldedParentPart while the name comes from ParentPart, so
            // the two can come from different objects.
            ParentPartThickness = nozzle.WeldedParentPart?.Thickness;
            // Coalesced to 0, never null, which makes the > 0 test in CreateOutputReport the
            // no-pad check.
            PadThickness = nozzle.Repad?.Thickness ?? 0;
            PadOutsideDiameter = nozzle.Repad?.OutsideDiameter ?? 0;
        }

    }

    /// <summary>
    /// Holds UG-37 reinforcement areas after MapOutput has chosen between the Appendix 1-7 and the
    /// normal values.
    /// </summary>
    public class NozzleReinforcementCodeCalcsViewModel : MeasurableViewModel
    {
        [Area] public double? A_req { get; set; }
        [Area] public double? A1 { get; set; }
        [Area] public double? A2 { get; set; }
        [Area] public double? A3 { get; set; }
        [Area] public double? A_welds { get; set; }
        [Area] public double? A5 { get; set; }
        [Area] public double? At { get; set; }
        public bool? IsApp_1_7Required { get; set; }
        public bool? IsExemptPerUG36 { get; set; }


        /// <summary>
        /// Always writes leading whitespace. It then writes either the UG-36 exemption line,
        /// nothing more (At null), or the area table followed by a verdict.
        /// </summary>
        public void CreateReport(RtfDocumentServer doc)
        {
            doc.AddWhiteSpace(12);
            int p;

            // Compared with true because the flag is nullable; null counts as not exempt.
            if (IsExemptPerUG36 == true)
            {
                doc.AddSemiboldLine("Opening is adequately reinforced.  Additional reinforcement is not required based on UG-36(c)(3)(a)");
                return;
            }

            if (At == null)
            {
                return;
            }

            doc.AddSemiboldLine("Nozzle opening reinforcement - UG-37");
            doc.AddWhiteSpace(1);

            // p is the decimal count passed to RndS: 3 for US units, 1 otherwise.
            p = IsUSUnits ? 3 : 1;

            doc.AddTable(new[] {
                new[] { "A1", "A2", "A3", "A welds", "A5", "A required", "A available" },
                new[] { A1.RndS(p), A2.RndS(p), A3.RndS(p), A_welds.RndS(p), A5.RndS(p), A_req.RndS(p), At.RndS(p)},
            });

            doc.AddWhiteSpace(2);

            // If A_req is null, the lifted comparison is false and the red line is printed.
            // Example: At 1.25 and A_req 1.10 give the green line.
            if (At >= A_req)
            {
                doc.AddGreenText("Opening is adequately reinforced\n");
            }
            else
            {
                doc.AddRedText("Opening is not adequately reinforced\n");
            }

            doc.AddWhiteSpace(4);
        }

        public void MapOutput(Calc.NozzleReinforcementCodeCalcs calc)
        {
            IsExemptPerUG36 = calc.IsExemptPerUG36;
            IsApp_1_7Required = calc.IsApp_1_7Required;

            // The exemption wins: an exempt opening needs 0. Otherwise the Appendix 1-7
            // requirement replaces A_req when that appendix applies.
            A_req = calc.IsExemptPerUG36 ? 0 : calc.IsApp_1_7Required ? calc.A_req_App_1_7 : calc.A_req;
            A1 = calc.IsApp_1_7Required ? calc.A1_App_1_7 : calc.A1;
            A2 = calc.A2;
            A3 = calc.A3;
            // Weld areas are summed with missing parts taken as 0, so the result is never null.
            // Example: 0.05 + null + 0.02 = 0.07.
            A_welds = (calc.A41 ?? 0) + (calc.A42 ?? 0) + (calc.A43 ?? 0);
            A5 = calc.IsApp_1_7Required ? calc.A5_App_1_7 : calc.A5;
            // At follows the same Appendix 1-7 switch as A1 and A5, so the verdict compares totals
            // from one method.
            At = calc.IsApp_1_7Required ? calc.At_App_1_7 : calc.At;

        }
    }
}
