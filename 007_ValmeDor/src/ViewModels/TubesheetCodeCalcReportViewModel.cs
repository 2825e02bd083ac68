/*
 * Turns one finished ASME tubesheet calculation into a printable RTF report. Map copies the
 * calculation's geometry, loads and configuration into flat nullable properties. It also fills
 * TubesheetCases with one report model per calculation case, picking the U-tube, floating or fixed
 * branch from the runtime type of the calculation. CreateOutputReport reads only that stored
 * state. It writes a general data table, per-case load and material tables, optional hr sections
 * and the step tables for the chosen type, then saves to the caller's stream. SetUomSystem pushes
 * unit changes into the cases and the flanged hr model.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using ValmeDor.Units;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Holds the report-level values of one tubesheet calculation plus its per-case rows. Most
    /// numeric properties are nullable so that a value the calculation did not produce stays empty
    /// instead of reading as zero.
    /// </summary>
    public class TubesheetCodeCalcReportViewModel : MeasurableViewModel, IPrintableCodeCalc
    {
        /// <summary>
        /// Filled from the exchanger's ItemAndOption in Map and printed in the bold report heading
        /// after the part name.
        /// </summary>
        public string ExchViewModelItemNo { get; set; }
        /// <summary>
        /// Holds the tubesheet view model passed to Map. Only its Name is read here, through a
        /// null-conditional, so a missing part leaves that part of the heading blank instead of
        /// throwing.
        /// </summary>
        public PartViewModel Part { get; set; }
        /// <summary>
        /// Replaced on every CreateOutputReport call with the print link of the newly built
        /// document, and left out of JSON serialization. It stays null until the first report is
        /// built.
        /// </summary>
        [JsonIgnore]
        public DevExpress.XtraPrinting.PrintableComponentLink PrintLink { get; private set; }
        /// <summary>
        /// Holds the Description text of whichever configuration enum Map matched. It is printed
        /// under the U-tube and fixed headings; the floating section does not print it.
        /// </summary>
        public string UHXConfiguration { get; set; }

        #region Data Table Properties

        /// <summary>
        /// The four material specification strings are copied verbatim from the tubes, tubesheet,
        /// channel cylinder and shell cylinder in Map. They are printed as plain text rows with an
        /// empty symbol cell, so no unit conversion applies to them.
        /// </summary>
        public string TubeMatSpec { get; set; }

        public string TubesheetMatSpec { get; set; }

        public string ChannelMatSpec { get; set; }

        public string ShellMatSpec { get; set; }

        /// <summary>
        /// Taken from the bundle in Map. Fixed and Integral relabel the thickness row h as a double
        /// tubesheet thickness (t1 + t2); every other type keeps the plain label.
        /// </summary>
        public TubesheetType TubesheetType { get; set; }

        /// <summary>
        /// Set only when the calculation carries a bolt-loading hr calculation, and reset to null
        /// otherwise. A null value suppresses the whole flanged-extension section of the report.
        /// </summary>
        public TubesheetHrFlangedCodeCalcViewModel TubesheetHrFlangedCodeCalcViewModel { get; set; }

        /// <summary>
        /// Filled from the load method's Description in every branch of Map. It is printed only
        /// together with TubeJointASMEType, so it stays hidden when that is null.
        /// </summary>
        public string TubeJointLoadMethod { get; set; }

        /// <summary>
        /// Set only in the floating and fixed branches, and only when the first case has an ASME
        /// tube joint. Its null check decides whether both tube-to-tubesheet rows appear.
        /// </summary>
        public string TubeJointASMEType { get; set; }

        /// <summary>
        /// The report refers to many of these properties by string literals such as "h" in
        /// GetSymbolRow calls, not by nameof. A renamed property must be renamed in those literals
        /// too, or its row will no longer match it.
        /// </summary>
        [Length]
        public double? h { get; set; }

        [Length]
        public double? tt { get; set; }

        /// <summary>
        /// Printed in every row of the step 1 tables from this single report-level value, so all
        /// cases show the same figure.
        /// </summary>
        public double? u { get; set; }

        /// <summary>
        /// Printed in the general data table under the label for the total area of untubed lanes.
        /// It carries no unit attribute, unlike Ap.
        /// </summary>
        public double? Al { get; set; }

        [Length]
        public double? ro { get; set; }

        [Length]
        public double? ct { get; set; }

        [Length]
        public double? cs { get; set; }

        [Length]
        public double? d { get; set; }

        [Length]
        public double? dt { get; set; }

        [Length]
        public double? hg { get; set; }

        [Length]
        public double? Do { get; set; }

        [Length]
        public double? ltx { get; set; }

        [Length]
        public double? p { get; set; }

        /// <summary>
        /// Shown as the tube expansion depth ratio. Like u and the Poisson's ratios, it has no unit
        /// attribute.
        /// </summary>
        public double? rho { get; set; }

        /// <summary>
        /// Printed as "Triangular" when true and "Square" when false. No other layout can appear.
        /// </summary>
        public bool IsTriangularLayout { get; set; }

        public double? v { get; set; }

        public double? vc { get; set; }

        public double? vs { get; set; }

        public double? vt { get; set; }

        [Length]
        public double? C { get; set; }

        /// <summary>
        /// Like Do and u, it is a report-level value repeated on every case row of the step 1
        /// tables.
        /// </summary>
        [Length]
        public double? ao { get; set; }

        [Length]
        public double? A { get; set; }

        /// <summary>
        /// Cp and Ap are printed only when IsCalculationForFloatingTubesheet is false.
        /// </summary>
        [Area]
        public double? Ap { get; set; }

        [Length]
        public double? Cp { get; set; }

        [Length]
        public double? Ds { get; set; }

        [Length]
        public double? Dc { get; set; }

        [Length]
        public double? Gc { get; set; }

        [Length]
        public double? Gs { get; set; }

        [Length]
        public double? G1 { get; set; }

        public double? Nt { get; set; }

        [Length]
        public double? tc { get; set; }

        [Length]
        public double? ts { get; set; }

        /// <summary>
        /// The bolt loads below, together with Gc, Gs and G1, go through the local AddTable helper.
        /// Each of them is left out of the data table when its formatted value is empty or carries
        /// the "&lt;No Data&gt;" marker.
        /// </summary>
        [Force]
        public double? Wm1_c { get; set; }

        [Force]
        public double? Wm1_s { get; set; }

        [Force]
        public double? Wm1_max { get; set; }

        [Force]
        public double? W_c { get; set; }

        [Force]
        public double? W_s { get; set; }

        /// <summary>
        /// Assigned only in the fixed-tubesheet branch of Map. It is printed through AddTable, so
        /// it drops out of the table when it has no data.
        /// </summary>
        public double? Es_w { get; set; }

        /// <summary>
        /// k, l, Lt, L and lt are assigned only by the floating and fixed branches of Map. Lt, l
        /// and k are printed only for those two calculation types.
        /// </summary>
        public double? k { get; set; }

        [Length]
        public double? l { get; set; }

        [Length]
        public double? Lt { get; set; }

        [Length]
        public double? L { get; set; }

        /// <summary>
        /// Printed in every row of the tube buckling table from this one report-level value, beside
        /// the per-case values.
        /// </summary>
        [Length]
        public double? lt { get; set; }

        /// <summary>
        /// Printed only for fixed tubesheets with at least one expansion joint, next to the spring
        /// rates.
        /// </summary>
        [Length]
        public double? Dj { get; set; }

        /// <summary>
        /// Comes from the tubesheet's IsFloating flag, not from the calculation type, so it can
        /// differ from TubesheetCodeCalcType. When true it hides Cp and Ap. Inside the floating
        /// section it also hides the shear table and the tube tables.
        /// </summary>
        public bool IsCalculationForFloatingTubesheet { get; set; }

        /// <summary>
        /// The new and corroded spring rates are registered with SpringRateUom, which keeps them
        /// out of the length/force attribute groups used by the other properties.
        /// </summary>
        public double? KJ_new { get; set; }

        public double? KJ_cor { get; set; }

        /// <summary>
        /// Map sets it to 0 for U-tube and floating calculations and to the joint count for fixed
        /// ones. A value above zero adds the joint rows to the data table and the displacement
        /// table to step 11.
        /// </summary>
        public int ExpansionJointCount { get; set; }

        /// <summary>
        /// Reads "N/A" when there are no joints. Otherwise it reads "User Defined" when both held
        /// spring rates are non-null, and "Program Calculated" when either is null.
        /// </summary>
        public string SpringRateCalcMethod { get; set; }

        /// <summary>
        /// Starts as "None", and each branch of Map sets it to "None" again unless fixed joints
        /// exist, in which case it holds their names joined by ", ".
        /// </summary>
        public string ExpansionJointNames { get; set; } = "None";

        /// <summary>
        /// Selects which numbered step section CreateOutputReport writes. Map assigns it only when
        /// the calculation is one of the three recognised derived types.
        /// </summary>
        public TubesheetCodeCalcTypes TubesheetCodeCalcType { get; set; }

        /// <summary>
        /// Only the fixed-tubesheet step tables read it. One specific value marks the tubesheet as
        /// not integral, which replaces both the stiffness and the shell/channel stress tables with
        /// a single sentence.
        /// </summary>
        public UHX_FTS_Configs UHX_FTS_Config { get; set; }

        /// <summary>
        /// Nullable because only the U-tube branch sets it. Only configuration 3 with a simply
        /// supported shell counts as not integral in the U-tube steps.
        /// </summary>
        public UHX_Stationary_Tubesheet_Configs? UHX_Stationary_Tubesheet_Config { get; set; }

        /// <summary>
        /// Nullable because only the floating branch sets it. Four of its values make the floating
        /// section skip the stiffness and shell/channel stress tables.
        /// </summary>
        public UHX_Floating_Tubesheet_Configs? UHX_Floating_Tubesheet_Config { get; set; }

        /// <summary>
        /// Copied from the first case's IsSimplySupported flag at the end of Map. It is false when
        /// there are no cases.
        /// </summary>
        public bool IsCalculatedAsSimplySupported { get; set; }

        /// <summary>
        /// Printed at the end of both the flanged and the unflanged hr sections as the minimum
        /// tubesheet thickness that satisfies hr.
        /// </summary>
        [Length]
        public double? h_min_for_hr { get; set; }

        public bool Is_hr_OK { get; set; }


        #endregion

        #region Lists

        /// <summary>
        /// Get-only so the list instance is never replaced. Map clears and refills it, and the
        /// order of the list is the row order of every per-case table.
        /// </summary>
        public List<TubesheetCodeCalcCaseReportViewModel> TubesheetCases { get; } = new List<TubesheetCodeCalcCaseReportViewModel>();

        #endregion

        #region Uoms

        /// <summary>
        /// Groups KJ_new and KJ_cor under the spring rate unit group by name. It is kept out of
        /// JSON like PrintLink.
        /// </summary>
        [JsonIgnore]
        public UomController SpringRateUom { get; } = new UomController(UomGroup.SpringRate,
            nameof(KJ_new),
            nameof(KJ_cor));

        #endregion

        /// <summary>
        /// Property initializers such as SpringRateUom run before this body, so the controllers
        /// already exist when the base linking step is called.
        /// </summary>
        public TubesheetCodeCalcReportViewModel() : base()
        {
            LinkUomConverersToThis();
        }

        /// <summary>
        /// Builds the whole report in one pass from the state left by Map and writes it to the
        /// given stream. The order of the sections is the order in which the code below adds them:
        /// heading, data table, loads, material properties, hr sections, then the steps for the
        /// current calculation type.
        /// </summary>
        public void CreateOutputReport(System.IO.Stream stream)
        {
            // Adds an optional data-table row. It reads the unit-formatted text of the named
            // property through UomV and skips the row when that text is empty or contains "<No
            // Data>". Otherwise it appends the same three cells as the other rows: label, symbol,
            // value.
            void AddTable(List<string[]> rows, string propertyName, string displayName)
            {
                var value = UomV(propertyName);

                if (string.IsNullOrEmpty(value) || value.Contains("<No Data>")) return;

                rows.Add(new string[] { displayName, propertyName, value });
            }

            // The document server is built around this view model, so the unit text it prints
            // comes from this instance's current unit system.
            var doc = new RtfDocumentServer(this);

            // The print link is taken before any content is added and is exposed through PrintLink
            // for printing the same document.
            PrintLink = doc.GetPrintLink();

            doc.AddBoldLine($"{this.Part?.Name} for {this.ExchViewModelItemNo} - ASME Section VIII Division 1");

            string tStr = "Tubesheet thickness";

            // Only Fixed and Integral tubesheets switch the h label. All other types print it as
            // the plain tubesheet thickness.
            if (this.TubesheetType == TubesheetType.Fixed || this.TubesheetType == TubesheetType.Integral)
            {
                tStr = "Double tubesheet thickness (t1 + t2)";
            }

            #region Tubesheet Data Table

            // Each row holds three cells: display label, symbol, and formatted value. Rows without
            // a symbol use an empty middle cell.
            var rows = new List<string[]>();

            rows.Add(new string[] { "Calculated as simply supported", "", this.IsCalculatedAsSimplySupported ? "Yes": "No" });

            rows.Add(new string[] { "Tube material specification", "", this.TubeMatSpec});

            // Symbol rows are added unconditionally, whereas the AddTable helper drops rows
            // without data.
            rows.Add(base.GetSymbolRow("dt", "Tube outside diameter"));
            rows.Add(base.GetSymbolRow("tt", "Nominal tube wall thickness"));
            rows.Add(base.GetSymbolRow("rho", "Tube expansion depth ratio"));
            rows.Add(base.GetSymbolRow("vt", "Tube poisson's ratio"));

            rows.Add(base.GetSymbolRow("p", "Tube pitch"));
            rows.Add(new string[] { "Tube layout", "", this.IsTriangularLayout ? "Triangular" : "Square" });

            rows.Add(new string[] { "Tubesheet material specification", "", this.TubesheetMatSpec });

            rows.Add(new string[] { "Tubesheet type", "", this.TubesheetType.Description() });

            rows.Add(base.GetSymbolRow("h", tStr));
            rows.Add(base.GetSymbolRow("A", "Tubesheet outer diameter"));
            rows.Add(base.GetSymbolRow("v", "Tubesheet poisson's ratio"));
            rows.Add(base.GetSymbolRow("cs", "Tubesheet corrosion allowance on shell side"));
            rows.Add(base.GetSymbolRow("ct", "Tubesheet corrosion allowance on the tube side"));

            rows.Add(base.GetSymbolRow("hg", "Tube side pass partion groove depth"));
            rows.Add(base.GetSymbolRow("Do", "Outer tube limit diameter"));
            rows.Add(base.GetSymbolRow("Al", "Total area of untubed lanes"));
            rows.Add(base.GetSymbolRow("d", "Tube hole diameter"));
            rows.Add(base.GetSymbolRow("Nt", "Tube hole count"));
            rows.Add(base.GetSymbolRow("ro", "Radius to outermost tube hole center"));

            rows.Add(new string[] { "Channel material specification", "", this.ChannelMatSpec });

            rows.Add(base.GetSymbolRow("tc", "Channel thickness"));
            rows.Add(base.GetSymbolRow("Dc", "Channel inside diameter"));
            rows.Add(base.GetSymbolRow("vc", "Channel poisson's ratio"));

            rows.Add(new string[] { "Shell material specification", "", this.ShellMatSpec });

            rows.Add(base.GetSymbolRow("ts", "Shell thickness"));
            rows.Add(base.GetSymbolRow("Ds", "Shell inside diameter"));
            rows.Add(base.GetSymbolRow("vs", "Shell poisson's ratio"));

            AddTable(rows, nameof(Es_w), "Shell circumferential weld joint efficiency");

            // Expansion-joint rows belong only to fixed tubesheets. Inside them, the diameter,
            // method and spring rates appear only when at least one joint exists.
            if (this.TubesheetCodeCalcType == TubesheetCodeCalcTypes.FixedTubesheet)
            {
                rows.Add(new string[] { "Expansion joint", "", ExpansionJointNames });

                if (ExpansionJointCount>0)
                {
                    rows.Add(base.GetSymbolRow("Dj", "Expansion joint inside diameter"));
                    rows.Add(new string[] { "Spring rate calculation method", "", SpringRateCalcMethod });
                    rows.Add(base.GetSymbolRow("KJ_cor", "Expansion joint corroded spring rate"));
                    rows.Add(base.GetSymbolRow("KJ_new", "Expansion joint new spring rate"));
                }
            }

            // U-tube calculations never print the tube span rows, because Map leaves those values
            // unset for them.
            if (this.TubesheetCodeCalcType == TubesheetCodeCalcTypes.FixedTubesheet 
                || this.TubesheetCodeCalcType == TubesheetCodeCalcTypes.FloatingTubesheet)
            {
                rows.Add(base.GetSymbolRow("Lt", "Tube length between outer tubesheet faces"));
                rows.Add(base.GetSymbolRow("l", "Unsupported tube span under consideration"));
                rows.Add(base.GetSymbolRow("k", "Unsupported tube span constant"));
            }

            // Bolt loads and gasket diameters are optional. AddTable omits each one that lacks
            // data, so flangeless designs print none of these rows.
            AddTable(rows, nameof(Wm1_c), "Channel flange design bolt load");
            AddTable(rows, nameof(W_c), "Channel flange gasket seating bolt load");
            AddTable(rows, nameof(Wm1_s), "Shell flange design bolt load");
            AddTable(rows, nameof(W_s), "Shell flange gasket seating bolt load");
            AddTable(rows, nameof(Gc), "Diameter of channel gasket load reaction");
            AddTable(rows, nameof(Gs), "Diameter of shell gasket load reaction");
            AddTable(rows, nameof(G1), "Midpoint of contact between flange and tubesheet");

            // Uses the tubesheet's own floating flag rather than the calculation type to decide on
            // the layout perimeter rows.
            if (!IsCalculationForFloatingTubesheet)
            {
                rows.Add(base.GetSymbolRow("Cp", "Stepwise perimeter of the tube layout"));
                rows.Add(base.GetSymbolRow("Ap", "Total area enclosed by Cp"));
            }

            // The load method alone is never printed. Both joint rows depend on the ASME joint
            // type having been found by Map.
            if (this.TubeJointASMEType != null)
            {
                rows.Add(new string[] { "Tube-to-tubesheet load method", "", this.TubeJointLoadMethod });
                rows.Add(new string[] { "Tube-to-tubesheet joint type", "", this.TubeJointASMEType });
            }

            // This general table goes straight to the document, so unlike the per-case tables its
            // columns are never trimmed.
            doc.AddTable(rows);

            #endregion
            doc.AddWhiteSpace(10);

            #region Tubesheets

            // The first row of each per-case table is its header. Unit labels are embedded after a
            // line break, so the header shows the symbol above its unit in brackets.
            List<List<string>> loads = new List<List<string>>() 
            {
                new List<string>()
                {
                    "Case",
                    "Ps" + $"\n[{this.PressureU}]",
                    "Pt" + $"\n[{this.PressureU}]"
                }
            };

            // One load row per case, labelled by Description. A null description prints as an
            // empty cell.
            foreach (var c in this.TubesheetCases)
            {
                loads.Add(new List<string>()
                {
                    c.Description ?? "",
                    c.Ps.S(),
                    c.Pt.S()
                });
            }

            AddTableWithNullColumnsHidden(doc, loads);

            // Material tables show corroded cases of the first case's loading case only. For
            // example, with cases [new LC1, corroded LC1, new LC2, corroded LC2] the first loading
            // case is LC1, so only the corroded LC1 case is listed. With no cases the list is
            // empty and these tables are skipped.
            var cases = TubesheetCases.Where(x => x.IsCorroded == true && x.LoadingCase == TubesheetCases.FirstOrDefault()?.LoadingCase).ToList();

            doc.AddSemiboldLine("Tubesheet material properties");

            List<List<string>> materialProps = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "T" + $"\n[{this.TempU}]",
                        "S" + $"\n[{this.StressU}]",
                        "Sy" + $"\n[{this.StressU}]",
                        "E" + $"\n[{this.StressU}]"
                    }
                };

            // Material rows are labelled by Name rather than Description, since they come from the
            // filtered case list.
            foreach (var c in cases)
            {
                materialProps.Add(new List<string>()
                    {
                        c.Name ?? "",
                        c.T.S(),
                        c.S.S(),
                        c.Sy.S(),
                        c.E.S()
                    });
            }

            AddTableWithNullColumnsHidden(doc, materialProps);

            doc.AddSemiboldLine("Tube material properties");

            // The thermal expansion unit in the header comes from the first case. With no cases
            // the brackets are empty, but the table is then skipped because it has only its
            // header.
            List<List<string>> tubeMaterialProps = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Tt" + $"\n[{this.TempU}]",
                        "St" + $"\n[{this.StressU}]",
                        "StT" + $"\n[{this.StressU}]",
                        "Sy,t" + $"\n[{this.StressU}]",
                        "Et" + $"\n[{this.StressU}]",
                        "EtT" + $"\n[{this.StressU}]",
                        "Tt,m" + $"\n[{this.TempU}]",
                        "αt,m" + $"\n[{TubesheetCases.FirstOrDefault()?.ThermalExpUom}]"
                    }
                };

            foreach (var c in cases)
            {
                tubeMaterialProps.Add(new List<string>()
                    {
                        c.Name ?? "",
                        c.Tt.S(),
                        c.St.S(),
                        c.StT.S(),
                        c.Sy_t.S(),
                        c.Et.S(),
                        c.EtT.S(),
                        c.Tt_m.S(),
                        c.alpha_t_m.S()
                    });
            }

            AddTableWithNullColumnsHidden(doc, tubeMaterialProps);

            doc.AddSemiboldLine("Shell material properties");

            List<List<string>> shellMaterialProps = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Ts" + $"\n[{this.TempU}]",
                        "Ss" + $"\n[{this.StressU}]",
                        "Sy,s" + $"\n[{this.StressU}]",
                        "Es" + $"\n[{this.StressU}]",
                        "Ts,m" + $"\n[{this.TempU}]",
                        "αs,m" + $"\n[{TubesheetCases.FirstOrDefault()?.ThermalExpUom}]"
                    }
                };

            foreach (var c in cases)
            {
                shellMaterialProps.Add(new List<string>()
                    {
                        c.Name ?? "",
                        c.Ts.S(),
                        c.Ss.S(),
                        c.Sy_s.S(),
                        c.Es.S(),
                        c.Ts_m.S(),
                        c.alpha_s_m.S()
                    });
            }

            AddTableWithNullColumnsHidden(doc, shellMaterialProps);

            doc.AddSemiboldLine("Channel material properties");

            List<List<string>> channelMaterialProps = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Tc" + $"\n[{this.TempU}]",
                        "Sc" + $"\n[{this.StressU}]",
                        "Sy,c" + $"\n[{this.StressU}]",
                        "Ec" + $"\n[{this.StressU}]"
                    }
                };

            foreach (var c in cases)
            {
                channelMaterialProps.Add(new List<string>()
                    {
                        c.Name ?? "",
                        c.Tc.S(),
                        c.Sc.S(),
                        c.Sy_c.S(),
                        c.Ec.S()
                    });
            }

            AddTableWithNullColumnsHidden(doc, channelMaterialProps);

            #endregion

            #region Hr Calcs

            // Printed only when Map found a bolt-loading hr calculation. The formula line is plain
            // text; the values shown are the per-flange hr results.
            if (TubesheetHrFlangedCodeCalcViewModel != null)
            {
                doc.AddSemiboldLine("4.18.5.4 - Flanged Tubesheet Extension");
                doc.AddSegoeUITextLine($"hr = MAX[ Sqrt( 1.9*W*hG/(Sa*G) ) , Sqrt( 1.9*Wm1*hG/(Sfe*G) ) ]");

                // One line per flange result, naming the flange part and its formatted hr.
                foreach (var flange in this.TubesheetHrFlangedCodeCalcViewModel.Results)
                {
                    doc.AddSegoeUITextLine(flange.FlangeName +  $": hr = " + flange.hr.S());
                }

                doc.AddSemiboldLine("Minimum tubesheet thickness for hr = " + h_min_for_hr.S());

                doc.AddWhiteSpace(10);
            }

            // The heading prints if any case has an unflanged hr model. The rows below, however,
            // keep only corroded cases, so when none are corroded the table is header-only and the
            // helper prints nothing.
            if (this.TubesheetCases.Any(x => x.TubesheetHrUnflangedCodeCalcViewModel != null))
            {
                doc.AddSemiboldLine("4.18.5.4 - Unflanged Tubesheet Extension");
                doc.AddSegoeUITextLine($"hr = DE / (3.2 * Sfe) * abs(Ps - Pt)");

                List<List<string>> data = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Ps",
                        "Pt",
                        "DE",
                        "Sfe",
                        "hr"
                    }
                };

                // Each row label joins the case Name and its loading case with a space.
                foreach (var c in this.TubesheetCases.Where(x => x.TubesheetHrUnflangedCodeCalcViewModel != null && x.IsCorroded))
                {
                    data.Add(new List<string>()
                    {
                        $"{c.Name} {c.LoadingCase}",
                        c.Ps.S(),
                        c.Pt.S(),
                        c.TubesheetHrUnflangedCodeCalcViewModel.DE.S(),
                        c.TubesheetHrUnflangedCodeCalcViewModel.Sfe.S(),
                        c.TubesheetHrUnflangedCodeCalcViewModel.hr.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, data);

                doc.AddSemiboldLine("Minimum tubesheet thickness for hr = " + h_min_for_hr.S());

                doc.AddWhiteSpace(10);
            }

            #endregion

            #region U-Tube Tubesheet

            // The U-tube steps print only for a U-tube calculation type. The three step sections
            // below are mutually exclusive because each checks a different enum value.
            if (this.TubesheetCodeCalcType == TubesheetCodeCalcTypes.UTube)
            {
                doc.AddBoldLine("4.18.7 RULES FOR THE DESIGN OF U-TUBE TUBESHEETS");
                doc.AddSegoeUITextLine(this.UHXConfiguration);
                doc.AddWhiteSpace(10);

                doc.AddSemiboldLine("Data table units of measure");
                // Prints the unit labels once so the step tables can carry bare symbols without
                // units in their headers.
                doc.AddSegoeUITextLine($"Stress = {this.StressU}     Load = {this.ForceU}     Length = {this.LengthU}     Moment = {this.MomentU}");
                doc.AddWhiteSpace(10);

                doc.AddSemiboldLine("4.18.7.4 Steps 1 and 2");

                // Do, µ and ao are report-level values copied into each case row. d*, µ*, hg', ρs,
                // ρc and MTS come from the case.
                var oneList = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Do",
                        "µ",
                        "d*",
                        "µ*",
                        "hg'",
                        "ao",
                        "ρs",
                        "ρc",
                        "MTS"
                    }
                };

                foreach (var c in this.TubesheetCases)
                {
                    oneList.Add(new List<string>()
                    {
                        c.Description ?? "",
                        this.Do.S(),
                        this.u.S(),
                        c.d_star.S(),
                        c.u_star.S(),
                        c.hg_prime.S(),
                        this.ao.S(),
                        c.rho_s.S(),
                        c.rho_c.S(),
                        c.MTS.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, oneList);

                #region Step 3

                doc.AddSemiboldLine("4.18.7.4 Step 3");

                AddEffectivePropertiesTable();

                #endregion

                #region Step 4

                doc.AddSemiboldLine("4.18.7.4 Step 4");

                // Only the configuration-3 simply supported shell arrangement counts as not
                // integral here. A null configuration compares unequal and counts as integral.
                bool isTubesheetNotIntegral = this.UHX_Stationary_Tubesheet_Config == UHX_Stationary_Tubesheet_Configs.SO_TubesheetWithExtension_SimplySupportedASME_Shell_HxU_inConfiguration_3;

                // When not integral, this prints a single sentence instead of the shell and
                // channel stiffness tables.
                AddShellAndChannelStiffnessTables(isTubesheetNotIntegral);

                #endregion

                #region Step 5, 6, 7
                doc.AddSemiboldLine("4.18.7.4 Steps 5, 6, and 7");

                var m10 = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "K",
                        "F",
                        "M*",
                        "Mp",
                        "Mo",
                        "M"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    m10.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.K.S(),
                        c.F.S(),
                        c.M_star.S(),
                        c.Mp.S(),
                        c.Mo.S(),
                        c.M.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, m10);
                #endregion

                #region Step 8
                doc.AddSemiboldLine("4.18.7.4 Step 8");

                // The tubesheet stress table compares σ with its allowable. Its last column
                // inverts the pass flag, so true prints "No".
                AddTubesheetStressTable();

                #endregion

                #region Step 9

                doc.AddSemiboldLine("4.18.7.4 Step 9");

                AddShearStressTable();

                #endregion

                #region Step 10

                doc.AddSemiboldLine("4.18.7.4 Step 10");

                // Reuses the same integral decision as step 4, so the stiffness and stress tables
                // either both appear or both collapse to the sentence.
                AddShellAndChannelStressTables(isTubesheetNotIntegral);
                #endregion
            }

            #endregion

            #region Fixed Tubesheet

            // Fixed tubesheets print eleven steps, including tube and shell checks that the U-tube
            // section does not have.
            if (this.TubesheetCodeCalcType == TubesheetCodeCalcTypes.FixedTubesheet)
            {
                doc.AddSemiboldLine("4.18.8 RULES FOR THE DESIGN OF FIXED TUBESHEETS");
                doc.AddSegoeUITextLine(this.UHXConfiguration);
                doc.AddWhiteSpace(10);

                doc.AddSemiboldLine("Data table units of measure");
                doc.AddSegoeUITextLine($"Stress = {this.StressU}     Load = {this.ForceU}     Length = {this.LengthU}     Moment = {this.MomentU}");
                doc.AddWhiteSpace(10);

                doc.AddSemiboldLine("4.18.8.4 Step 1");

                var oneList = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Do",
                        "µ",
                        "d*",
                        "µ*",
                        "hg'",
                        "ao",
                        "ρs",
                        "ρc",
                        "xt",
                        "xs"
                    }
                };

                foreach (var c in this.TubesheetCases)
                {
                    oneList.Add(new List<string>()
                    {
                        c.Description ?? "",
                        this.Do.S(),
                        this.u.S(),
                        c.d_star.S(),
                        c.u_star.S(),
                        c.hg_prime.S(),
                        this.ao.S(),
                        c.rho_s.S(),
                        c.rho_c.S(),
                        c.xt.S(),
                        c.xs.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, oneList);

                doc.AddSemiboldLine("4.18.8.4 Step 2");

                var two = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Ks",
                        "Kt",
                        "Ks,t",
                        "J"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    two.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.Ks.S(),
                        c.Kt.S(),
                        c.Ks_t.S(),
                        c.J.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, two);

                doc.AddSemiboldLine("4.18.8.4 Step 2 (continued)");

                // A single configuration with an unequal-stiffness channel connection counts as
                // not integral for both step 2 and step 11.
                AddShellAndChannelStiffnessTables(this.UHX_FTS_Config == UHX_FTS_Configs.FO_FixedTubesheetWithShell_Connection_Unequal_StiffnessASME_Channel_Connection);

                doc.AddSemiboldLine("4.18.8.4 Step 3");

                AddEffectivePropertiesTable();

                #region Step 4

                doc.AddSemiboldLine("4.18.8.4 Step 4");

                var m10 = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "K",
                        "F",
                        "φ",
                        "Q1",
                        "QZ1",
                        "QZ2",
                        "U"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    m10.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.K.S(),
                        c.F.S(),
                        c.phi.S(),
                        c.Q1.S(),
                        c.QZ1.S(),
                        c.QZ2.S(),
                        c.U.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, m10);

                #endregion

                #region Step 5

                doc.AddSemiboldLine("4.18.8.4 Step 5");

                var m11 = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "γ",
                        "ωs",
                        "ωs*",
                        "ωc",
                        "ωc*",
                        "γb"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    m11.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.gamma.S(),
                        c.ws.S(),
                        c.ws_star.S(),
                        c.wc.S(),
                        c.wc_star.S(),
                        c.gamma_b.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, m11);

                #endregion

                #region Step 6

                doc.AddSemiboldLine("4.18.8.4 Step 6");

                var m12 = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Ps'",
                        "Pt'",
                        "Pγ",
                        "Pw",
                        "Prim",
                        "Pe"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    m12.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.Ps_prime.S(),
                        c.Pt_prime.S(),
                        c.P_gamma.S(),
                        c.PW.S(),
                        c.P_RIM.S(),
                        c.Pe.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, m12);

                #endregion

                #region Step 7

                doc.AddSemiboldLine("4.18.8.4 Step 7");

                var m13 = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Q2",
                        "Q3",
                        "Fm"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    m13.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.Q2.S(),
                        c.Q3.S(),
                        c.Fm.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, m13);

                #endregion

                #region Step 8

                // The tubesheet stress table is added here, before the Step 8 heading that
                // introduces the shear table.
                AddTubesheetStressTable();

                doc.AddSemiboldLine("4.18.8.4 Step 8");

                AddShearStressTable();

                #endregion

                #region Step 9

                doc.AddSemiboldLine("4.18.8.4 Step 9");

                AddTubeTables();

                #endregion

                #region Step 10

                doc.AddSemiboldLine("4.18.8.4 Step 10");

                // Writes the shell membrane stress table and the shell buckling table. The
                // buckling table is passed with hiding disabled, so all its columns show even when
                // every case lacks data. Missing cells still print as N/A.
                void AddTable4()
                {
                    doc.AddSemiboldLine("Shell stress calculations");

                    var sTable = new List<List<string>>()
                    {
                        new List<string>()
                        {
                            "Case",
                            "σs,m",
                            "σs,m Allowed",
                            "Over-stressed"
                        }
                    };

                    foreach (var c in TubesheetCases)
                    {
                        sTable.Add(new List<string>()
                        {
                            c.Description ?? "",
                            c.sigma_s_m.S(),
                            c.sigma_s_m_allowed.S(),
                            c.IsSigma_s_m_OK ? "No" : "Yes"
                        });
                    }

                    AddTableWithNullColumnsHidden(doc, sTable);

                    doc.AddSemiboldLine("Shell buckling calculations");

                    var sTable2 = new List<List<string>>()
                    {
                        new List<string>()
                        {
                            "Case",
                            "σs,m buckling",
                            "σs,m buckling Allowed",
                            "Over-stressed"
                        }
                    };

                    foreach (var c in TubesheetCases)
                    {
                        sTable2.Add(new List<string>()
                        {
                            c.Description ?? "",
                            c.sigma_s_m_buckling.S(),
                            c.sigma_s_m_buckling_allowed.S(),
                            c.IsSigma_s_m_buckling_OK ? "No" : "Yes"
                        });
                    }

                    AddTableWithNullColumnsHidden(doc, sTable2, true);
                }

                AddTable4();

                #endregion

                #region Step 11

                doc.AddSemiboldLine("4.18.8.4 Step 11");

                // Uses the same configuration test as step 2 to decide between the stress tables
                // and the not-integral sentence.
                AddShellAndChannelStressTables(this.UHX_FTS_Config == UHX_FTS_Configs.FO_FixedTubesheetWithShell_Connection_Unequal_StiffnessASME_Channel_Connection);

                // Displacements are printed only for fixed tubesheets with at least one expansion
                // joint. Column hiding is off for this table as well.
                if (this.ExpansionJointCount>0)
                {
                    doc.AddSemiboldLine("Displacements for Expansion Joint Design - 4.18.11 and 4.18.12");

                    var eList = new List<List<string>>()
                    {
                        new List<string>()
                        {
                            "Case",
                            "Δj",
                            "ΔsT",
                            "ΔsM"
                        }
                    };

                    foreach (var c in TubesheetCases)
                    {
                        eList.Add(new List<string>()
                        {
                            c.Description ?? "",
                            c.delta_j.S(),
                            c.delta_sT.S(),
                            c.delta_sM.S()
                        });
                    }

                    AddTableWithNullColumnsHidden(doc, eList, true);
                }

                #endregion
            }

            #endregion

            #region Floating Tubesheet

            // The floating section prints no configuration line. It goes straight from its heading
            // to step 1.
            if (this.TubesheetCodeCalcType == TubesheetCodeCalcTypes.FloatingTubesheet)
            {
                doc.AddSemiboldLine("4.18.9 RULES FOR THE DESIGN OF FLOATING TUBESHEETS");

                #region Step 1

                doc.AddSemiboldLine("4.18.9.4 Step 1");

                var step1 = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Do",
                        "µ",
                        "d*",
                        "µ*",
                        "hg'",
                        "ao",
                        "ρs",
                        "ρc",
                        "xt",
                        "xs"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    step1.Add(new List<string>()
                    {
                        c.Description ?? "",
                        this.Do.S(),
                        this.u.S(),
                        c.d_star.S(),
                        c.u_star.S(),
                        c.hg_prime.S(),
                        this.ao.S(),
                        c.rho_s.S(),
                        c.rho_c.S(),
                        c.xt.S(),
                        c.xs.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, step1);

                #endregion

                // Any of these four floating configurations counts as not integral. A null
                // configuration matches none of them.
                bool hideStep2And3 = this.UHX_Floating_Tubesheet_Config == UHX_Floating_Tubesheet_Configs.SO_Floating_TubesheetWithExtension_IntegralASME_Shell_and_Channel ||
                    this.UHX_Floating_Tubesheet_Config == UHX_Floating_Tubesheet_Configs.SO_FloatingTubesheet_WithShell_slip_On_ConnectionBolted_ASME_Channel_Connection ||
                    this.UHX_Floating_Tubesheet_Config == UHX_Floating_Tubesheet_Configs.SO_FloatingTubesheet_Packed_Shell_Connection_Gasketed_Channel ||
                    this.UHX_Floating_Tubesheet_Config == UHX_Floating_Tubesheet_Configs.SO_FloatingTubesheet_Packed_Lantern_Ring;

                #region Step 2
                doc.AddSemiboldLine("4.18.9.4 Step 2");

                AddShellAndChannelStiffnessTables(hideStep2And3);

                #endregion

                #region Step 3
                doc.AddSemiboldLine("4.18.9.4 Step 3");

                AddEffectivePropertiesTable();
                #endregion

                #region Step 4

                doc.AddSemiboldLine("4.18.9.4 Step 4");


                var m12 = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "K",
                        "F",
                        "φ",
                        "Q1"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    m12.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.K.S(),
                        c.F.S(),
                        c.phi.S(),
                        c.Q1.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, m12);
                #endregion

                #region Step 5
                doc.AddSemiboldLine("4.18.9.4 Step 5");

                var m13 = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "ωs",
                        "ωs*",
                        "ωc",
                        "ωc*",
                        "γb"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    m13.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.ws.S(),
                        c.ws_star.S(),
                        c.wc.S(),
                        c.wc_star.S(),
                        c.gamma_b.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, m13);
                #endregion

                #region Steps 6, 7

                doc.AddSemiboldLine("4.18.9.4 Steps 6 and 7");

                var m14 = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Pe",
                        "Q2",
                        "Q3",
                        "Fm"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    m14.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.Pe.S(),
                        c.Q2.S(),
                        c.Q3.S(),
                        c.Fm.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, m14);
                #endregion

                #region Step 8 and 9

                // The tubesheet stress table is printed for every floating calculation.
                // IsCalculationForFloatingTubesheet gates only the shear and tube tables below.
                AddTubesheetStressTable();

                if (!IsCalculationForFloatingTubesheet)
                {
                    doc.AddSemiboldLine("4.18.9.4 Step 8");

                    AddShearStressTable();

                    doc.AddSemiboldLine("4.18.9.4 Step 9");

                    AddTubeTables();
                }

                #endregion

                #region Step 10

                doc.AddSemiboldLine("4.18.9.4 Step 10");

                // Applies the same not-integral flag used in step 2.
                AddShellAndChannelStressTables(hideStep2And3);
                #endregion
            }

            #endregion

            // Runs after all sections, so the stream receives the finished document. The local
            // functions below are declared after this line but can still be called above, as C#
            // allows.
            doc.SaveToStream(stream);

            // Prints the shell and channel stiffness tables, or a single sentence when the
            // tubesheet is not integral. The early return skips both tables in that case.
            void AddShellAndChannelStiffnessTables(bool notIntegral)
            {
                if (notIntegral)
                {
                    doc.AddSegoeUITextLine("Tubesheet is not integral with the channel or shell.");
                    doc.AddWhiteSpace(10);
                    return;
                }

                // Adds a note that design case values are zero when the calculation is simply
                // supported; the tables still print.
                if (this.IsCalculatedAsSimplySupported) doc.AddSegoeUITextLine("Design case values set to zero for simply supported calculation.");

                var shellStiffness = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "βs",
                        "ks",
                        "λs",
                        "δs",
                        "ωs"
                    }
                };

                foreach (var c in this.TubesheetCases)
                {
                    shellStiffness.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.beta_s.S(),
                        c.ks.S(),
                        c.lamda_s.S(),
                        c.delta_s.S(),
                        c.ws.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, shellStiffness);

                var channelStiffness = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "βc",
                        "kc",
                        "λc",
                        "δc",
                        "ωc"
                    }
                };

                foreach (var c in this.TubesheetCases)
                {
                    channelStiffness.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.beta_c.S(),
                        c.kc.S(),
                        c.lamda_c.S(),
                        c.delta_c.S(),
                        c.wc.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, channelStiffness);
            }

            // Prints the effective elastic properties and the Z coefficients for each case. The
            // U-tube, fixed and floating sections all share it.
            void AddEffectivePropertiesTable()
            {
                var effectiveProps = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "E*",
                        "v*",
                        "Xa",
                        "Zd",
                        "Zv",
                        "Zw",
                        "Zm"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    effectiveProps.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.E_star.S(),
                        c.v_star.S(),
                        c.Xa.S(),
                        c.Zd.S(),
                        c.Zv.S(),
                        c.Zw.S(),
                        c.Zm.S()
                    });
                }

                AddTableWithNullColumnsHidden(doc, effectiveProps);
            }

            // Shows σ, its simply supported value and the allowable for each case. Over-stressed
            // is the inverse of IsSigmaOK.
            void AddTubesheetStressTable()
            {
                var stressTable = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "σ",
                        "σ simply supported",
                        "σ Allowed",
                        "Over-stressed"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    stressTable.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.sigma.S(),
                        c.sigma_simply_supported.S(),
                        c.sigma_allowed.S(),
                        c.IsSigmaOK ? "No" : "Yes"
                    });
                }

                AddTableWithNullColumnsHidden(doc, stressTable);
            }

            // The second column reports whether shear controls for the case. The τ cells are
            // whatever the case holds, even when shear does not control.
            void AddShearStressTable()
            {
                var shearTable = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Shear Calc Required",
                        "τ",
                        "τ Allowed",
                        "Over-stressed"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    shearTable.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.IsShearControlling ? "Yes" : "No",
                        c.tau.S(),
                        c.tau_allowed.S(),
                        c.IsTau_OK ? "No" : "Yes"
                    });
                }

                AddTableWithNullColumnsHidden(doc, shearTable);
            }

            // Prints three tables in order: tube stresses, tube joint loads, and tube buckling. In
            // each, the final column inverts the case's OK flag, so a passing case reads "No".
            void AddTubeTables()
            {
                doc.AddSemiboldLine("Tube stress calculations");

                var tubeStress = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Ft,min",
                        "Ft,max",
                        "σt,1",
                        "σt,2",
                        "σt,max",
                        "σt,max Allowed",
                        "Over-stressed"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    tubeStress.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.Ft_min.S(),
                        c.Ft_max.S(),
                        c.sigma_t_1.S(),
                        c.sigma_t_2.S(),
                        c.sigma_t_max.S(),
                        c.sigma_t_max_allowed.S(),
                        c.IsSigma_t_max_OK ? "No" : "Yes"
                    });
                }

                AddTableWithNullColumnsHidden(doc, tubeStress);

                doc.AddSemiboldLine("Tube joint load calculations");

                var jointLoad = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "Wt",
                        "Lmax",
                        "Over-loaded"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    jointLoad.Add(new List<string>()
                    {
                        c.Description ?? "",
                        c.Wt.S(),
                        c.Lmax.S(),
                        c.IsTubeJointLoad_OK ? "No" : "Yes"
                    });
                }

                AddTableWithNullColumnsHidden(doc, jointLoad);

                doc.AddSemiboldLine("Tube buckling calculations");

                var tubeBuckling = new List<List<string>>()
                {
                    new List<string>()
                    {
                        "Case",
                        "lt",
                        "rt",
                        "Ft",
                        "Ct",
                        "Fs",
                        "σt,min",
                        "Stb",
                        "Over-stressed"
                    }
                };

                foreach (var c in TubesheetCases)
                {
                    tubeBuckling.Add(new List<string>()
                    {
                        c.Description ?? "",
                        this.lt.S(),
                        c.rt.S(),
                        c.Ft.S(),
                        c.Ct.S(),
                        c.Fs.S(),
                        c.sigma_t_min.S(),
                        c.Stb.S(),
                        c.IsSigma_t_min_OK ? "No" : "Yes"
                    });
                }

                AddTableWithNullColumnsHidden(doc, tubeBuckling);
            }

            // Mirrors the stiffness helper's not-integral early return. Otherwise each of the
            // shell and channel tables is printed only if at least one case has a value for that
            // total stress.
            void AddShellAndChannelStressTables(bool notIntegral)
            {
                if (notIntegral)
                {
                    doc.AddSegoeUITextLine("Tubesheet is not integral with the channel or shell.");
                    doc.AddWhiteSpace(10);
                    return;
                }

                // Skips the whole shell table when no case has σs, so a channel-only result does
                // not print an empty shell table.
                if (TubesheetCases.Any(x => x.sigma_s.HasValue))
                {
                    var shellStress = new List<List<string>>()
                    {
                        new List<string>()
                        {
                            "Case",
                            "σs,m",
                            "σs,b",
                            "σs",
                            "σs Allowed",
                            "Over-stressed"
                        }
                    };

                    foreach (var c in TubesheetCases)
                    {
                        shellStress.Add(new List<string>()
                        {
                            c.Description ?? "",
                            c.sigma_s_m.S(),
                            c.sigma_s_b.S(),
                            c.sigma_s.S(),
                            c.sigma_s_allowed.S(),
                            c.IsSigma_s_OK ? "No" : "Yes"
                        });
                    }

                    AddTableWithNullColumnsHidden(doc, shellStress);
                }

                if (TubesheetCases.Any(x => x.sigma_c.HasValue))
                {
                    var channelStress = new List<List<string>>()
                    {
                        new List<string>()
                        {
                            "Case",
                            "σc,m",
                            "σc,b",
                            "σc",
                            "σc Allowed",
                            "Over-stressed"
                        }
                    };

                    foreach (var c in TubesheetCases)
                    {
                        channelStress.Add(new List<string>()
                        {
                            c.Description ?? "",
                            c.sigma_c_m.S(),
                            c.sigma_c_b.S(),
                            c.sigma_c.S(),
                            c.sigma_c_allowed.S(),
                            c.IsSigma_c_OK ? "No" : "Yes"
                        });
                    }

                    AddTableWithNullColumnsHidden(doc, channelStress);
                }
            }
        }

        /// <summary>
        /// Adds a per-case table after dropping the columns in which every data row reads "&lt;No
        /// Data&gt;". Remaining markers become "N/A". A table with no data rows is not printed at
        /// all, and no spacing is added for it.
        /// </summary>
        void AddTableWithNullColumnsHidden(RtfDocumentServer doc, List<List<string>> rows, bool skipHidingData = false)
        {
            // A header without data rows is skipped entirely.
            if (rows.Count < 2) return;

            // Callers pass true to keep every column. The N/A replacement below still runs.
            if (!skipHidingData)
            {
                List<int> indicesToRemove = new List<int>();

                // Candidate columns are found from the first data row only. This assumes each data
                // row is at least as wide as the header.
                for (int i = 0; i < rows[0].Count(); i++)
                {
                    var row = rows[1];
                    if (row[i] == "<No Data>")
                    {
                        indicesToRemove.Add(i);
                    }
                }

                // Drops a candidate column as soon as any data row has real text in it. Example:
                // header plus rows [A, <No Data>, x, <No Data>] and [B, <No Data>, y, 3] give
                // candidates {1, 3}; the second row removes 3, leaving {1}.
                for (int i = 1; i < rows.Count(); i++)
                {
                    var row = rows[i];

                    // Iterates a copy because removing from the list being enumerated would throw.
                    foreach (var badI in indicesToRemove.ToList())
                    {
                        if (row[badI] != "<No Data>")
                        {
                            indicesToRemove.Remove(badI);
                        }
                    }
                }

                // Columns are removed from the highest index down so earlier removals do not shift
                // later ones. Removing column 1 before 3 would move the old column 3 to index 2.
                // The header loses the same columns, keeping headers aligned.
                foreach (var i in indicesToRemove.OrderByDescending(x => x))
                {
                    foreach (var row in rows)
                    {
                        row.RemoveAt(i);
                    }
                }
            }

            // Any marker left in a kept column shows as "N/A". In the example, the first row's
            // last cell becomes "N/A".
            foreach (var row in rows)
            {
                for (int i = 0; i < row.Count; i++)
                {
                    if (row[i] == "<No Data>") row[i] = "N/A";
                }
            }

            // Per-case tables use this fixed formatting call, unlike the general data table, and
            // each is followed by ten units of spacing.
            doc.AddTable(rows, 1, 1, false);
            doc.AddWhiteSpace(10);
        }

        /// <summary>
        /// Copies one finished calculation into this report model. It resets the flanged hr model
        /// and the case list, then fills the shared properties. Finally it runs the branch for the
        /// U-tube, floating or fixed type, which sets the configuration, joint data and cases.
        /// </summary>
        public void Map
        (
            TubesheetCodeCalcBase t,
            TubesheetViewModel tubesheet,
            ExchViewModel exchViewModel
        )
        {
            this.ExchViewModelItemNo = exchViewModel.ItemAndOption;
            this.Part = tubesheet;
            // Taken from the tubesheet part, independent of which calculation branch runs below.
            this.IsCalculationForFloatingTubesheet = t.Tubesheet.IsFloating;

            // Attaches an unflanged hr model to a case. A null calculation leaves the case without
            // one, which keeps it out of the unflanged report section.
            void AddHrCodeCalc(UHX_hr_No_Bolt_Loading_CodeCalc calc, TubesheetCodeCalcCaseReportViewModel calcCase)
            {
                if (calc == null) return;
                calcCase.TubesheetHrUnflangedCodeCalcViewModel = new TubesheetHrUnflangedCodeCalcViewModel
                {
                    hr = calc.hr,
                    h_min = calc.h_min,
                    DE = calc.DE,
                    Sfe = calc.Sfe,
                    Ps = calc.Ps,
                    Pt = calc.Pt
                };
            }

            // The flanged hr model is rebuilt from the bolt-loading calculation, with one result
            // per flange named after that flange's part.
            if (t.hr_Bolt_Loading_CodeCalCodeCalc != null)
            {
                this.TubesheetHrFlangedCodeCalcViewModel = new TubesheetHrFlangedCodeCalcViewModel()
                {
                    hr = t.hr_Bolt_Loading_CodeCalCodeCalc.hr,
                    h_min = t.hr_Bolt_Loading_CodeCalCodeCalc.h_min,
                    Sfe = t.hr_Bolt_Loading_CodeCalCodeCalc.Sfe,
                    Sa = t.hr_Bolt_Loading_CodeCalCodeCalc.Sa,
                };

                foreach (var result in t.hr_Bolt_Loading_CodeCalCodeCalc.Results)
                {
                    var item = new TubesheetHrFlangedResultViewModel();
                    item.hr = result.hr;
                    item.FlangeName = result.Part.Name;
                    this.TubesheetHrFlangedCodeCalcViewModel.Results.Add(item);
                }
            }
            else
            {
                // Cleared explicitly so that mapping a calculation without bolt loading removes a
                // flanged section left from an earlier mapping.
                this.TubesheetHrFlangedCodeCalcViewModel = null;
            }

            // Cleared so that mapping again replaces the cases instead of appending to them.
            this.TubesheetCases.Clear();

            this.TubeMatSpec = t.ShellTube.Bundle.Tubes.MaterialSpec;
            this.TubesheetMatSpec = t.Tubesheet.MaterialSpec;
            this.ChannelMatSpec = t.ChannelCylinder.MaterialSpec;
            this.ShellMatSpec = t.ShellCylinder.MaterialSpec;
            this.h_min_for_hr = t.h_min_for_hr;
            this.Is_hr_OK = t.Is_hr_OK;

            // These geometry, load and diameter values are copied as they are; all unit handling
            // is left to the attributes and SetUomSystem.
            this.h = t.h;
            this.tt = t.tt;
            this.u = t.u;
            this.Al = t.Al;
            this.ro = t.ro;
            this.ct = t.ct;
            this.cs = t.cs;
            this.d = t.d;
            this.dt = t.dt;
            this.hg = t.hg;
            this.Do = t.Do;
            this.ltx = t.ltx;
            this.p = t.p;
            this.rho = t.rho;
            this.IsTriangularLayout = t.IsTriangularLayout;
            this.v = t.v;
            this.vc = t.vc;
            this.vs = t.vs;
            this.vt = t.vt;
            this.C = t.C;
            this.ao = t.ao;
            this.A = t.A;
            this.Ap = t.Ap;
            this.Cp = t.Cp;
            this.Dc = t.Dc;
            this.Ds = t.Ds;
            this.Gc = t.Gc;
            this.Gs = t.Gs;
            this.G1 = t.G1;
            this.Nt = t.Nt;
            this.tc = t.tc;
            this.ts = t.ts;
            this.Wm1_c = t.Wm1_c;
            this.Wm1_s = t.Wm1_s;
            this.Wm1_max = t.Wm1_max;
            this.W_c = t.W_c;
            this.W_s = t.W_s;
            this.TubesheetType = t.ShellTube.Bundle.TubesheetType;
            // Stored as display text, since the report only prints it.
            this.TubeJointLoadMethod = t.TubeJointLoadMethod.Description();

            // The pattern variable u is the U-tube calculation, distinct from the property u,
            // which is why the property is written as this.u in this method.
            if (t is UTubeTubesheetCodeCalc u)
            {
                this.UHX_Stationary_Tubesheet_Config = u.Config;
                this.TubesheetCodeCalcType = TubesheetCodeCalcTypes.UTube;
                this.UHXConfiguration = u.Config.Description();
                this.ExpansionJointNames = "None";
                this.SpringRateCalcMethod = "N/A";
                this.ExpansionJointCount = 0;

                foreach (var main in u.TubesheetCalcCases)
                {
                    var item = new TubesheetCodeCalcCaseReportViewModel();
                    // Each case maps itself through the generic overload for the calculation type,
                    // then its hr calculation is attached.
                    item.Map<UTubeTubesheetCodeCalc>(main);
                    TubesheetCases.Add(item);

                    AddHrCodeCalc(main.hr_No_Bolt_Loading_CodeCalc, item);
                }
            }

            if (t is FloatingTubesheetCodeCalc f)
            {
                this.UHX_Floating_Tubesheet_Config = f.Config;
                this.TubesheetCodeCalcType = TubesheetCodeCalcTypes.FloatingTubesheet;
                this.UHXConfiguration = f.Config.Description();
                this.k = f.k;
                this.l = f.l;
                this.Lt = f.Lt;
                this.L = f.L;
                this.lt = f.lt;
                this.ExpansionJointNames = "None";
                this.SpringRateCalcMethod = "N/A";
                this.ExpansionJointCount = 0;

                // The joint type comes from the first case only. Its type description and text are
                // joined with " - " here.
                var joint = f?.TubesheetCalcCases.FirstOrDefault()?.TubeJointLoadCalc?.ASMETubeJoint;
                if (joint != null)
                {
                    this.TubeJointASMEType = joint.TypeJoint.Description() + " - " + joint.Description;
                }

                foreach (var main in f.TubesheetCalcCases)
                {
                    var item = new TubesheetCodeCalcCaseReportViewModel();
                    item.Map<FloatingTubesheetCodeCalc>(main);
                    TubesheetCases.Add(item);

                    AddHrCodeCalc(main.hr_No_Bolt_Loading_CodeCalc, item);
                }
            }

            if (t is FixedTubesheetCodeCalc fts)
            {
                this.UHX_FTS_Config = fts.Config;
                this.TubesheetCodeCalcType = TubesheetCodeCalcTypes.FixedTubesheet;
                this.UHXConfiguration = fts.Config.Description();
                this.Es_w = fts.Es_w;
                this.k = fts.k;
                this.l = fts.l;
                this.Lt = fts.Lt;
                this.L = fts.L;
                this.lt = fts.lt;
                this.Dj = fts.Dj;
                this.KJ_new = fts.KJ_new;
                this.KJ_cor = fts.KJ_cor;
                // The joint count drives both the names and the spring rate method below, and the
                // report's expansion-joint rows.
                this.ExpansionJointCount = fts.ExpansionJoints.Count;

                if (ExpansionJointCount == 0)
                {
                    this.ExpansionJointNames = "None";
                    this.SpringRateCalcMethod = "N/A";
                }
                else
                {
                    ExpansionJointNames = string.Join(", ", fts.ExpansionJoints.Select(x => x.Name));
                    // "User Defined" needs both held spring rates to be non-null. If only one is
                    // held, the method reads "Program Calculated".
                    this.SpringRateCalcMethod = (fts.KJ_cor_Hold != null && fts.KJ_new_Hold != null) ? "User Defined" : "Program Calculated";
                }

                // As in the floating branch, only the first case's joint is read. Here the two
                // parts are joined with a space.
                var joint = fts?.TubesheetCalcCases.FirstOrDefault()?.TubeJointLoadCalc?.ASMETubeJoint;
                if (joint != null)
                {
                    this.TubeJointASMEType = joint.TypeJoint.Description() +  " " + joint.Description;
                }

                foreach (var main in fts.TubesheetCalcCases)
                {
                    var item = new TubesheetCodeCalcCaseReportViewModel();
                    item.Map<FixedTubesheetCodeCalc>(main);
                    TubesheetCases.Add(item);

                    AddHrCodeCalc(main.hr_No_Bolt_Loading_CodeCalc, item);
                }
            }

            // The simply supported flag is read from the first case only. No cases gives false.
            this.IsCalculatedAsSimplySupported = TubesheetCases?.FirstOrDefault()?.IsSimplySupported == true;
        }

        /// <summary>
        /// Applies the unit system to this model first, then to every case and, when present, to
        /// the flanged hr model, so the report's unit labels and case values use the same system.
        /// </summary>
        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);

            TubesheetCases.SetUomSystem(args);
            TubesheetHrFlangedCodeCalcViewModel?.SetUomSystem(args);
        }
    }
}
