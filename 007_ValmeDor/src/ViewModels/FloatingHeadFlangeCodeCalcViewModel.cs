/*
 * Holds a copy of the inputs and results of a floating head flange code calculation, and turns
 * them into a formatted report. Map must run first. It copies every value from a
 * FloatingHeadFlange, its FloatingHeadCodeCalc, bolting and gasket into the properties here.
 * CreateOutputReport then only reads those properties and computes nothing itself. It builds the
 * report on an RtfDocumentServer in a fixed order: a header and an input table, the gasket widths,
 * then bolt loads, the concentration factor, loads, lever arms and moments. Next come the
 * thickness for four pressure and seating cases, a pass or fail line and an optional crossover
 * note, and the result is saved to the caller's stream.
 */
using System;
using System.IO;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using ValmeDor.Calc.Enums;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// A view-model snapshot of one flange calculation; its nullable measured properties carry
    /// attributes naming their quantity kind (stress, length, force, moment and so on), and null
    /// means Map found no value for that item.
    /// </summary>
    public class FloatingHeadFlangeCodeCalcViewModel : MeasurableViewModel, IPrintableCodeCalc
    {

        /// <summary>
        /// Only its Name is used, in the report header; a null Part makes the ?. yield null, which
        /// string concatenation turns into an empty name rather than an exception.
        /// </summary>
        public PartViewModel Part { get; set; }

        /// <summary>
        /// Printed in the header right after " for ", so the title reads part name, "for", this
        /// number, then the code name.
        /// </summary>
        public string ExchViewModelItemNo { get; set; }

        /// <summary>
        /// Excluded from Json.NET serialization while the calculation values are serialized;
        /// CreateOutputReport replaces it on every call with the link from that run's document
        /// server.
        /// </summary>
        [JsonIgnore]
        public PrintableComponentLink PrintLink { get; set; }


        //
        // Code Calc Data
        //

        public BoltLoadConcentrationMethod BoltLoadConcentrationMethod { get; set; }   // RCB-8.4.5 (i)

        /// <summary>
        /// Filled by Map from the flange's MaterialSpec and shown as the first row of the input
        /// table.
        /// </summary>
        public string FlangeMaterial { get; set; }

        /// <summary>
        /// Copied from the code calculation's Pchan; the report labels it tubeside design plus
        /// shellside external pressure and uses it in every internal case formula.
        /// </summary>
        [Stress]
        public double? Pchan { get; set; }

        /// <summary>
        /// Copied from the code calculation's Pshell; the report uses it in every external case
        /// formula, in the same places where the internal cases use Pchan.
        /// </summary>
        [Stress]
        public double? Pshell { get; set; }

        [Temp]
        public double? DesignTemperature { get; set; }

        /// <summary>
        /// Taken from the flange's tubeside corrosion allowance; it is listed in the input table
        /// but does not appear in any printed formula.
        /// </summary>
        [Length]
        public double? InternalCorrosionAllowance { get; set; }

        /// <summary>
        /// Taken from the flange's shellside corrosion allowance; the report adds it on top of the
        /// largest of the four case thicknesses to form the required thickness.
        /// </summary>
        [Length]
        public double? ExternalCorrosionAllowance { get; set; }

        [Length]
        public double? FlangeInsideDiameter { get; set; }

        /// <summary>
        /// Copied from code.B and labelled in the table as the corroded flange inside diameter; it
        /// is the diameter used in HD, hD, hT and every F and J formula.
        /// </summary>
        [Length]
        public double? B { get; set; }  // RCB-7.41.8.0.(a)(vi)


        /// <summary>
        /// Copied from code.A; the J formulas use it through the ratio (A + B) / (A - B), so A must
        /// exceed B for that ratio to stay positive and finite.
        /// </summary>
        [Length]
        public double? A { get; set; }  // RCB-7.41.8.0.(a)(iv)


        /// <summary>
        /// Taken from the flange's own Thickness; it is the value compared against t_pressure at
        /// the end of the report and the t used in the Bsmax and ASME concentration formulas.
        /// </summary>
        [Length]
        public double? t_new { get; set; }

        /// <summary>
        /// Required thickness copied from the code calculation; the report shows it as the maximum
        /// case thickness plus the external corrosion allowance.
        /// </summary>
        [Length]
        public double? t_pressure { get; set; }

        [Length]
        public double? MaximumThickness { get; set; }

        /// <summary>
        /// Operating (design-temperature) allowable; it appears only in the F formulas of the two
        /// operating cases.
        /// </summary>
        [Stress]
        public double? Sfo { get; set; }

        /// <summary>
        /// Ambient allowable; every J formula divides by Sfa times B, so it sets the thickness for
        /// all four cases.
        /// </summary>
        [Stress]
        public double? Sfa { get; set; }


        public string BoltMaterial { get; set; }

        /// <summary>
        /// Bolt allowable at design temperature; Am compares Wm1 against it.
        /// </summary>
        [Stress]
        public double? Sb { get; set; }

        /// <summary>
        /// Bolt allowable at ambient temperature; it is used in Am, W, Nmin_int and HG_ext_gsk.
        /// </summary>
        [Stress]
        public double? Sa { get; set; }

        /// <summary>
        /// Read from the bolting's PartCountPerExch and only listed in the input table.
        /// </summary>
        public int? BoltCount { get; set; }

        [Length]
        public double? BoltDiameter { get; set; }

        /// <summary>
        /// Required bolt area; the report shows it as the larger of Wm1/Sb and Wm2/Sa.
        /// </summary>
        [Area]
        public double? Am { get; set; }

        /// <summary>
        /// Actual bolt area; it feeds W, Nmin_int and HG_ext_gsk.
        /// </summary>
        [Area]
        public double? Ab { get; set; }

        /// <summary>
        /// Map fills this from code.Bolting.Diameter; it enters both Bsmax and the ASME
        /// concentration-factor denominator as 2 * a.
        /// </summary>
        [Length]
        public double? a { get; set; }  // RCB-7.41.8.0.(b)(iv)

        /// <summary>
        /// Maximum bolt spacing; in the TEMA method the actual spacing Bs is divided by this value.
        /// </summary>
        [Length]
        public double? Bsmax { get; set; }

        /// <summary>
        /// Actual bolt spacing, the numerator of both concentration-factor formulas.
        /// </summary>
        [Length]
        public double? Bs { get; set; }

        /// <summary>
        /// Filled from the bolting's TEMA minimum spacing and not printed in the report.
        /// </summary>
        [Length]
        public double? Bsmin { get; set; }

        /// <summary>
        /// Bolt load concentration factor; it multiplies Mo only in the two internal J formulas,
        /// while the external J formulas are shown without it.
        /// </summary>
        public double? Bsc { get; set; }

        /// <summary>
        /// Text produced by Description() on the flange's Facing value and shown as a table row.
        /// </summary>
        public string FlangeFacing { get; set; }                    // TEMA RCB-7422


        [Length]
        public double? FlangeRecessDepth { get; set; }




        /// <summary>
        /// Gasket contact-face diameters, copied from the gasket and shown in the table with
        /// spelled-out descriptions.
        /// </summary>
        [Length]
        public double? GasketOutsideDiameterContactFace { get; set; }

        [Length]
        public double? GasketInsideDiameterContactFace { get; set; }

        /// <summary>
        /// Gasket m; the table shows it with symbol m, and it appears in Hp and in the Bsmax
        /// denominator (m + 0.5).
        /// </summary>
        public double? GasketFactor { get; set; }

        /// <summary>
        /// Gasket y; the table shows it with symbol y, and it is used in Wm2 and both Nmin
        /// formulas.
        /// </summary>
        [Stress]
        public double? GasketDesignSeatingStress { get; set; }

        /// <summary>
        /// Bolt circle diameter from code.Bolting.C_BoltCircle; every lever arm in the report is
        /// half a difference taken from C.
        /// </summary>
        [Length]
        public double? C { get; set; }


        /// <summary>
        /// Description text of the gasket sketch; Map assigns it twice from the same source, so the
        /// value is the same either way.
        /// </summary>
        public string GasketFacingSketch { get; set; }

        /// <summary>
        /// Description text of the gasket column, which the trailing note limits to B1, B2 or B3.
        /// </summary>
        public string GasketSeatingColumn { get; set; }             // B1, B2, or B3

        /// <summary>
        /// Minimum gasket width for the external case; the report divides the shellside end load by
        /// 2 * y * PI * G.
        /// </summary>
        [Length]
        public double? Nmin_ext { get; set; }

        /// <summary>
        /// Minimum gasket width for the internal case, from the ambient bolt load Ab * Sa over the
        /// same 2 * y * PI * G.
        /// </summary>
        [Length]
        public double? Nmin_int { get; set; }

        /// <summary>
        /// The larger of Nmin_int and Nmin_ext as shown in the report.
        /// </summary>
        [Length]
        public double? Nmin { get; set; }

        [Length]
        public double? GasketThickness { get; set; }

        [Length]
        public double? GasketRibLength { get; set; }

        [Length]
        public double? GasketRibWidth { get; set; }

        /// <summary>
        /// Effective rib width; rib terms add the rib's share to Hp and Wm2.
        /// </summary>
        [Length]
        public double? GasketRib_b { get; set; }

        public double? GasketRibFactor { get; set; }

        [Stress]
        public double? GasketRibDesignSeatingStress { get; set; }

        /// <summary>
        /// Equation text kept as a string so the report can print it verbatim next to the computed
        /// b0.
        /// </summary>
        public string b0_equation { get; set; }

        public string b_equation { get; set; }

        [Length]
        public double? b0 { get; set; }

        [Length]
        public double? b { get; set; }

        /// <summary>
        /// Gasket load reaction diameter; it appears in almost every load formula and in the lever
        /// arms measured from C.
        /// </summary>
        [Length]
        public double? G { get; set; }

        /// <summary>
        /// Printed verbatim in the "G = ..." line before the formatted G value.
        /// </summary>
        public string G_equation { get; set; }


        /// <summary>
        /// Gasket seating bolt load, shown as y * b * PI * G plus the rib term.
        /// </summary>
        [Force]
        public double? Wm2 { get; set; }

        /// <summary>
        /// Flange design bolt load, shown as the average of Am and Ab times Sa.
        /// </summary>
        [Force]
        public double? W { get; set; }

        [Force]
        public double? Hp { get; set; }


        /// <summary>
        /// Internal hydrostatic end force, PI/4 * G² * Pchan in the report.
        /// </summary>
        [Force]
        public double? H_int { get; set; }

        /// <summary>
        /// External hydrostatic end force, the same formula with Pshell in place of Pchan.
        /// </summary>
        [Force]
        public double? H_ext { get; set; }

        /// <summary>
        /// Operating bolt load, the larger of H_int and H_ext.
        /// </summary>
        [Force]
        public double? Wm1 { get; set; }



        /// <summary>
        /// Operating and seating force components for the internal and external cases; the report
        /// pairs each with a lever arm of matching suffix to form moments.
        /// </summary>
        [Force]
        public double? HD_internal_op { get; set; }

        [Force]
        public double? HG_internal_op { get; set; }

        [Force]
        public double? HT_internal_op { get; set; }

        [Force]
        public double? HR_internal_op { get; set; }

        [Force]
        public double? HG_internal_gsk { get; set; }

        [Force]
        public double? HD_external_op { get; set; }

        [Force]
        public double? HT_external_op { get; set; }

        [Force]
        public double? HR_external_op { get; set; }

        [Force]
        public double? HG_external_gsk { get; set; }


        /// <summary>
        /// Gasket lever arm 0.5 * (C - G); the internal seating moment multiplies HG_int_gsk by
        /// this value.
        /// </summary>
        [Length]
        public double? hG { get; set; }

        /// <summary>
        /// Private setter, so only code in this class, here Map, assigns it; the report multiplies
        /// both HR forces by it.
        /// </summary>
        [Length]
        public double? hr { get; private set; } // RCB-7.41.8.2.(a)(vi)


        /// <summary>
        /// Internal operating lever arms, each half the distance from the bolt circle C to B, G or
        /// the mean of B and G.
        /// </summary>
        [Length]
        public double? hD_internal_op { get; set; }

        [Length]
        public double? hG_internal_op { get; set; }

        [Length]
        public double? hT_internal_op { get; set; }


        /// <summary>
        /// External operating lever arms, shown as the internal arms minus hG_int_op.
        /// </summary>
        [Length]
        public double? hD_external_op { get; set; }

        [Length]
        public double? hT_external_op { get; set; }

        [Length]
        public double? hG_external_gsk { get; set; }


        /// <summary>
        /// Internal operating moments; the report writes MD, MG and MT with a leading minus sign
        /// and Mr with a plus sign before summing them.
        /// </summary>
        [Moment]
        public double? MD_internal_op { get; set; }

        [Moment]
        public double? MG_internal_op { get; set; }

        [Moment]
        public double? MT_internal_op { get; set; }

        [Moment]
        public double? Mr_internal_op { get; set; }

        /// <summary>
        /// External operating moments have private setters and are set only in Map; in the report
        /// MD and MT carry plus signs and Mr a minus sign, the reverse of the internal case.
        /// </summary>
        [Moment]
        public double? MD_external_op { get; private set; }

        [Moment]
        public double? MT_external_op { get; private set; }

        [Moment]
        public double? Mr_external_op { get; private set; }

        /// <summary>
        /// Absolute value of the external operating moment sum; it is the Mo used in the external
        /// operating J.
        /// </summary>
        [Moment]
        public double? Mo_external_op { get; private set; }

        /// <summary>
        /// External seating moment, HG_ext_gsk times hG_ext_gsk.
        /// </summary>
        [Moment]
        public double? Mg_external_gsk { get; set; }

        [Moment]
        public double? Mo_external_gsk { get; set; }


        [Moment]
        public double? Mo_internal_op_no_Bsc { get; set; }

        /// <summary>
        /// Absolute value of the internal operating moment sum; it is the Mo used in the internal
        /// operating J, scaled there by Bsc.
        /// </summary>
        [Moment]
        public double? Mo_internal_op { get; set; }


        [Moment]
        public double? Mg_internal_gsk { get; set; }  // TEMA RCB-g31c.1

        [Moment]
        public double? Mo_internal_gsk_no_Bsc { get; set; }

        /// <summary>
        /// Absolute value of Mg_int_gsk; it is the Mo used in the internal seating J, scaled there
        /// by Bsc.
        /// </summary>
        [Moment]
        public double? Mo_internal_gsk { get; set; }  // TEMA RCB-7.43



        /// <summary>
        /// In the operating F formulas it enters as Sqrt(4 * L² - B²), so L must be at least B/2
        /// for that root to be real.
        /// </summary>
        [Length]            // one-half the tubesheet thickness per TEMA RCB-7.43
        public double? L { get; set; }


        /// <summary>
        /// Seating cases are printed with F = 0, so their thickness reduces to Sqrt(J); operating
        /// cases get a pressure term through F.
        /// </summary>
        public double? F_internal_gsk { get; set; }

        public double? F_internal_op { get; set; }

        public double? F_external_gsk { get; set; }

        public double? F_external_op { get; set; }

        /// <summary>
        /// When true the report ends with a note that the crossover area requirement controls the
        /// thickness.
        /// </summary>
        public bool IsCrossoverAreaControlling { get; set; }

        /// <summary>
        /// J values are Mo times the ratio (A + B)/(A - B) over Sfa * B, with Bsc also applied in
        /// the internal cases.
        /// </summary>
        public double? J_internal_gsk { get; set; }


        public double? J_internal_op { get; set; }


        public double? J_external_gsk { get; set; }

        public double? J_external_op { get; set; }

        /// <summary>
        /// Thickness per case from t = F + Sqrt(F² + J); the largest of the four plus the external
        /// corrosion allowance is the required thickness.
        /// </summary>
        public double? t_internal_gsk { get; set; }

        public double? t_internal_op { get; set; }

        public double? t_external_gsk { get; set; }

        public double? t_external_op { get; set; }


        /// <summary>
        /// Degrees converted in Map from the code calculation's radians, shown inside the Tan(β1)
        /// of the HR formulas.
        /// </summary>
        public double? Beta1AngleDegrees { get; set; }


        /// <summary>
        /// Writes the whole report to the given stream from the current property values, so Map
        /// must have filled them first. Interpolated nullable values that are null print as empty
        /// text, leaving gaps in the substituted formula lines. Equation lines come in pairs: the
        /// symbolic formula, then the same formula with values substituted.
        /// </summary>
        public void CreateOutputReport(Stream stream)
        {

            // The server is built over this view model, and the UomV and table-row helpers used
            // below take property names as strings rather than values.
            var docServer = new RtfDocumentServer(this);

            // Assigned before any content is added, so a caller holding PrintLink after this call
            // gets the link of the document this call builds.
            this.PrintLink = docServer.GetPrintLink();

            //
            // Calc Info
            //
            docServer.AddBoldLine(this.Part?.Name + " for " + this.ExchViewModelItemNo + " - ASME Section VIII Division 1");


            // Each row names a property of this class as a plain string rather than through
            // nameof, so renaming a property is not checked by the compiler here; the second
            // argument is a symbol and the third a description, either of which may be null.
            string[][] table = {

                        // dataName,                                    symbol,             description                                    
                        GetRow("FlangeMaterial", null, null),
                        GetSymbolRow("Pchan", "Tubeside design plus shellside external pressure"),
                        GetSymbolRow("Pshell", "Shellside design plus tubeside external pressure"),
                        GetRow ("DesignTemperature", null, null),
                        GetRow ("InternalCorrosionAllowance", null, null),
                        GetRow ("ExternalCorrosionAllowance", null, null),
                        GetSymbolRow ("B", "Flange inside diameter, corroded"),
                        GetSymbolRow ("A", "Flange outside diameter"),
                        GetSymbolRow ("t_new", "Flange thickness used for calculations"),
                        GetRow ("MaximumThickness", null, "Flange thickness including facing"),
                        GetRow ("FlangeFacing", null, null),
                        GetRow ("FlangeRecessDepth", null, null),
                        GetSymbolRow ("Sfo", "Flange allowable stress at design temperature"),
                        GetSymbolRow ("Sfa", "Flange allowable stress at ambient temperature"),
                        GetRow ("BoltMaterial", null, null),
                        GetRow ("BoltDiameter", null, null),
                        GetRow ("BoltCount", null, null),
                        GetSymbolRow ("Sb", "Bolt allowable stress at design temperature"),
                        GetSymbolRow ("Sa", "Bolt allowable stress at ambient temperature"),
                        GetRow ("GasketFacingSketch", null, null),
                        GetRow ("GasketSeatingColumn", null, null),
                        GetRow ("GasketOutsideDiameterContactFace", null, "Gasket outside diameter of contact face"),
                        GetRow ("GasketInsideDiameterContactFace", null, "Gasket inside diameter of contact face"),
                        GetRow ("GasketFactor", "m", null),
                        GetRow ("GasketDesignSeatingStress", "y", null),
                        GetRow ("GasketThickness", "T", null),
                        GetRow ("GasketRibLength", "rib_l", null),
                        GetRow ("GasketRibWidth", "rib_w", null),
                        GetRow ("GasketRib_b", "rib_b", "Gasket rib effective width"),
                        GetRow ("GasketRibFactor", "rib_m", null),
                        GetRow ("GasketRibDesignSeatingStress", "rib_y", null),
                    };

            // The jagged string array is passed as nested enumerables, one inner sequence per
            // table row.
            docServer.AddTable
            (
                values: table as IEnumerable<IEnumerable<string>>
            );

            docServer.AddWhiteSpace(10);

            // The stored equation text is printed as is, followed by the unit-formatted b0 value.
            docServer.AddLine
            (
                $"b0 = {this.b0_equation} = {UomV("b0")}"
            );

            docServer.AddLine
            (
                $"b = {this.b_equation} = {UomV("b")}"
            );


            docServer.AddLine
            (
                $"G = {this.G_equation} = {UomV("G")}"
            );

            docServer.AddWhiteSpace(10);

            docServer.AddSemiboldLine
            (
                $"Flange and bolt load calculations"
            );

            // With G = 20 and Pchan = 150 the formula reads PI/4 * 400 * 150 ≈ 47,124.
            docServer.AddEq($"H_int = PI/4 * G² * Pchan");
            docServer.AddEq($"      = PI/4 * {G}² * {Pchan}");
            docServer.AddEq($"      = {nameof(H_int)}");

            docServer.AddWhiteSpace(10);


            docServer.AddEq($"H_ext = PI/4 * G² * Pshell");
            docServer.AddEq($"      = PI/4 * {G}² * {Pshell}");
            docServer.AddEq($"      = {nameof(H_ext)}");

            docServer.AddWhiteSpace(10);


            // The substituted line includes GasketRibWidth in the rib term in addition to rib_b,
            // rib_m and Pchan.
            docServer.AddEq($"Hp  = 2 * b * PI * G * m * P + 2 * rib_b * rib_m * Pchan");
            docServer.AddEq($"    = 2*{b}*PI*{G}*{GasketFactor}*{Pchan} + 2*{GasketRib_b}*{GasketRibWidth}*{GasketRibFactor}*{Pchan}");
            docServer.AddEq($"    = {nameof(Hp)}");

            docServer.AddWhiteSpace(10);


            // Operating bolt load takes whichever end force is larger, so the governing side (tube
            // or shell) decides Wm1.
            docServer.AddEq($"Wm1 = Max( H_int , H_ext )");
            docServer.AddEq($"    = Max( {H_int} , {H_ext} )");
            docServer.AddEq($"    = {nameof(Wm1)}");

            docServer.AddWhiteSpace(10);


            // Seating load adds the rib's y times its effective width and length to the ring
            // seating load.
            docServer.AddEq($"Wm2 = y * b * PI * G  + rib_b * rib_y * rib_l");
            docServer.AddEq($"    = {GasketDesignSeatingStress}*{b}*PI*{G}  + {GasketRib_b}*{GasketRibDesignSeatingStress}*{GasketRibLength}");
            docServer.AddEq($"    = {nameof(Wm2)}");


            docServer.AddWhiteSpace(10);

            // With Wm1 = 60,000, Sb = 20,000, Wm2 = 80,000 and Sa = 25,000 the terms are 3 and
            // 3.2, so Am = 3.2.
            docServer.AddEq($"Am  = Max( Wm1/Sb , Wm2/Sa )");
            docServer.AddEq($"    = Max( {Wm1}/{Sb} , {Wm2}/{Sa} )");
            docServer.AddEq($"    = {nameof(Am)}");

            docServer.AddWhiteSpace(10);

            // With Am = 4, Ab = 5 and Sa = 25,000 the formula gives 0.5 * 9 * 25,000 = 112,500.
            docServer.AddEq($"W   = 0.5 * (Am + Ab) * Sa");
            docServer.AddEq($"    = 0.5 * ({Am} + {Ab}) * {Sa}");
            docServer.AddEq($"    = {nameof(W)}");

            docServer.AddWhiteSpace(10);


            // Uses the actual bolt area Ab, not Am, so more bolt area raises the minimum gasket
            // width.
            docServer.AddEq($"Nmin_int = Ab * Sa / (2 * y * PI * G)");
            docServer.AddEq($"         = {Ab} * {Sa} / (2 * {GasketDesignSeatingStress} * PI * {G})");
            docServer.AddEq($"         = {nameof(Nmin_int)}");

            docServer.AddWhiteSpace(10);


            // The numerator is the shellside end force PI/4 * G² * Pshell, written out in full
            // here.
            docServer.AddEq($"Nmin_ext = ( G² * PI * Pshell / 4 ) / (2 * y * PI * G)");
            docServer.AddEq($"         = ( {G}² * PI * {Pshell} / 4 ) / (2 * {GasketDesignSeatingStress} * PI * {G})");
            docServer.AddEq($"         = {nameof(Nmin_ext)}");

            docServer.AddWhiteSpace(10);


            docServer.AddEq($"Nmin = Max( Nmin_int , Nmin_ext )");
            docServer.AddEq($"     = Max( {Nmin_int} , {Nmin_ext} )");
            docServer.AddEq($"     = {nameof(Nmin)}");


            docServer.AddWhiteSpace(10);

            // With a = 0.75, t = 1.5 and m = 3 the formula gives 1.5 + 9 / 3.5 ≈ 4.071.
            docServer.AddEq($"Bsmax = 2 * a + 6 * t / (m + 0.5)");
            docServer.AddEq($"      = 2 * {a} + 6 * {t_new} / ({GasketFactor} + 0.5)");
            docServer.AddEq($"      = {nameof(Bsmax)}");

            docServer.AddWhiteSpace(10);

            //
            // Bolt load concentration factor
            //
            // RCB-8.4.5(i)
            //
            if (BoltLoadConcentrationMethod == BoltLoadConcentrationMethod.ASME)
            {
                // ASME branch; with Bs = 4.5, a = 0.75 and t = 1.5 the ratio is 4.5 / 3 = 1.5,
                // whose root ≈ 1.225 exceeds 1 and becomes the factor.
                docServer.AddSemiboldLine("Bolt load concentration factor based on ASME App 2 equation 3");


                docServer.AddEq($"= Max( Sqrt( Bs / ( 2 * a + t ) ), 1 )");
                docServer.AddEq($"= Max( Sqrt( {Bs} / ( 2 * {a} + {t_new} ) ) , 1 )");
                docServer.AddEq($"= {nameof(Bsc)}");
            }

            // TEMA branch; with Bs = 4.5 and Bsmax ≈ 4.071 the root is ≈ 1.051, while any Bs at or
            // below Bsmax gives the floor of 1. The two ifs test one enum value, so at most one
            // section is written, and a method that is neither writes none.
            if (BoltLoadConcentrationMethod == BoltLoadConcentrationMethod.TEMA)
            {
                docServer.AddSemiboldLine("Bolt load concentration factor based on TEMA RCB 11.23");

                docServer.AddEq($"= Max( Sqrt( Bs / Bsmax) ), 1 )");
                docServer.AddEq($"= Max( Sqrt( {Bs} / {Bsmax} ) , 1 )");
                docServer.AddEq($"= {nameof(Bsc)}");
            }

            docServer.AddWhiteSpace(10);


            docServer.AddSemiboldLine($"Load calculations");

            // Pressure force over the inside diameter B, whereas the end forces use G.
            docServer.AddEq($"HD_int_op  = PI * B² * Pchan / 4");
            docServer.AddEq($"           = PI * {B}² * {Pchan} / 4");
            docServer.AddEq($"           = {nameof(HD_internal_op)}");

            docServer.AddWhiteSpace(10);


            // Internal seating gasket force is the design bolt load W itself.
            docServer.AddEq($"HG_int_gsk = W");
            docServer.AddEq($"           = {nameof(W)}");

            docServer.AddWhiteSpace(10);


            docServer.AddEq($"HD_ext_op  = PI * B² * Pshell / 4");
            docServer.AddEq($"           = PI * {B}² * {Pshell} / 4");
            docServer.AddEq($"           = {nameof(HD_external_op)}");

            docServer.AddWhiteSpace(10);


            // The expression equals 0.5 * (Wm2 + Ab * Sa); with Wm2 = 80,000, Ab = 5 and Sa =
            // 25,000 it gives 102,500.
            docServer.AddEq($"HG_ext_gsk = ( Wm2 / Sa + Ab ) / 2 * Sa");
            docServer.AddEq($"           = ( {Wm2} / {Sa} + {Ab} ) / 2 * {Sa}");
            docServer.AddEq($"           = {nameof(HG_external_gsk)}");

            docServer.AddWhiteSpace(10);


            docServer.AddEq($"HG_int_op  = Hp");
            docServer.AddEq($"           = {nameof(Hp)}");

            docServer.AddWhiteSpace(10);


            // The remaining end force carried between B and G, found by subtracting HD from H.
            docServer.AddEq($"HT_int_op  = H_int - HD_int_op");
            docServer.AddEq($"           = {H_int} - {HD_internal_op}");
            docServer.AddEq($"           = {nameof(HT_internal_op)}");

            docServer.AddWhiteSpace(10);


            // The radial force is the HD force divided by the tangent of β1, printed in degrees.
            docServer.AddEq($"HR_int_op  = HD_int_op / Tan( β1 )");
            docServer.AddEq($"           = {HD_internal_op} / Tan( {Beta1AngleDegrees} )");
            docServer.AddEq($"           = {nameof(HR_internal_op)}");

            docServer.AddWhiteSpace(10);


            docServer.AddEq($"HT_ext_op  = H_ext - HD_ext_op");
            docServer.AddEq($"           = {H_ext} - {HD_external_op}");
            docServer.AddEq($"           = {nameof(HT_external_op)}");

            docServer.AddWhiteSpace(10);


            docServer.AddEq($"HR_ext_op  = HD_ext_op / Tan( β1 )");
            docServer.AddEq($"           = {HD_external_op} / Tan( {Beta1AngleDegrees} )");
            docServer.AddEq($"           = {nameof(HR_external_op)}");

            docServer.AddWhiteSpace(10);


            docServer.AddSemiboldLine($"Lever arm calculations");

            // With C = 24 and B = 18 this arm is 3.
            docServer.AddEq($"hD_int_op  = 0.5 * ( C - B )");
            docServer.AddEq($"           = 0.5 * ({C} - {B})");
            docServer.AddEq($"           = {nameof(hD_internal_op)}");

            docServer.AddWhiteSpace(10);


            docServer.AddEq($"hG_int_op  = 0.5 * ( C - G)");
            docServer.AddEq($"           = 0.5 * ( {C} - {G})");
            docServer.AddEq($"           = {nameof(hG_internal_op)}");

            docServer.AddWhiteSpace(10);

            // Measured to the midpoint of B and G; with C = 24, B = 18 and G = 20 it is 0.5 * (24
            // - 19) = 2.5.
            docServer.AddEq($"hT_int_op  = 0.5 * ( C - ( B + G ) / 2 )");
            docServer.AddEq($"           = 0.5 * ( {C} - ( {B} + {G} ) / 2 )");
            docServer.AddEq($"           = {nameof(hT_internal_op)}");

            docServer.AddWhiteSpace(10);


            docServer.AddEq($"hr         = 0.5 * ( C - G )");
            docServer.AddEq($"           = 0.5 * ( {C} - {G} )");
            docServer.AddEq($"           = {nameof(hG)}");

            docServer.AddWhiteSpace(10);


            // Same form as the gasket arms of both seating cases, half of C - G.
            docServer.AddEq($"hG         = 0.5 * ( C - G )");
            docServer.AddEq($"           = 0.5 * ( {C} - {G} )");
            docServer.AddEq($"           = {nameof(hG)}");

            docServer.AddWhiteSpace(10);

            // Since both arms start from C, this equals 0.5 * (G - B); with B = 18 and G = 20 it
            // is 3 - 2 = 1.
            docServer.AddEq($"hD_ext_op  = hD_int_op - hG_int_op");
            docServer.AddEq($"           = {hD_internal_op} - {hG_internal_op}");
            docServer.AddEq($"           = {nameof(hD_external_op)}");

            docServer.AddWhiteSpace(10);


            // Likewise equals 0.25 * (G - B); with B = 18 and G = 20 it is 2.5 - 2 = 0.5.
            docServer.AddEq($"hT_ext_op  = hT_int_op - hG_int_op");
            docServer.AddEq($"           = {hT_internal_op} - {hG_internal_op}");
            docServer.AddEq($"           = {nameof(hT_external_op)}");

            docServer.AddWhiteSpace(10);


            docServer.AddEq($"hG_ext_gsk = 0.5 * ( C - G )");
            docServer.AddEq($"           = 0.5 * ( {C} - {G} )");
            docServer.AddEq($"           = {nameof(hG_external_gsk)}");

            docServer.AddWhiteSpace(10);



            docServer.AddSemiboldLine($"Moment calculations");

            // The sign written before each term sets its direction in the sum; Abs is applied only
            // to the totals Mo.
            docServer.AddEq($"MD_int_op  = -HD_int_op * hD_int_op");
            docServer.AddEq($"           = -{HD_internal_op} * {hD_internal_op}");
            docServer.AddEq($"           = {nameof(MD_internal_op)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"MG_int_op  = -HG_int_op * hG_int_op");
            docServer.AddEq($"           = -{HG_internal_op} * {hG_internal_op}");
            docServer.AddEq($"           = {nameof(MG_internal_op)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"MT_int_op  = -HT_int_op * hT_int_op");
            docServer.AddEq($"           = -{HT_internal_op} * {hT_internal_op}");
            docServer.AddEq($"           = {nameof(MT_internal_op)}");

            docServer.AddWhiteSpace(10);
#pragma warning disable CA1305
            // CA1305 is the analyzer rule about passing an IFormatProvider; it is switched off
            // only around these three lines, which format with the current culture.
            docServer.AddEq($"Mr_int_op  = HR_internal_op * hr");
            docServer.AddEq($"           = {HR_internal_op} * {hr}");
            docServer.AddEq($"           = {nameof(Mr_internal_op)}");
#pragma warning restore CA1305
            docServer.AddWhiteSpace(10);

            // Summing signed terms lets opposing moments cancel before Abs gives the magnitude
            // used in J.
            docServer.AddEq($"Mo_int_op  = Abs( MD_int_op + MG_int_op + MT_int_op + Mr_int_op )");
            docServer.AddEq($"           = Abs( {MD_internal_op} + {MG_internal_op} + {MT_internal_op} + {Mr_internal_op} )");
            docServer.AddEq($"           = {nameof(Mo_internal_op)}");

            docServer.AddWhiteSpace(10);

            // Seating has a single gasket moment, so its Mo is just the absolute value of this
            // product.
            docServer.AddEq($"Mg_int_gsk = HG_int_gsk * hG");
            docServer.AddEq($"           = {HG_internal_gsk} * {hG}");
            docServer.AddEq($"           = {nameof(Mg_internal_gsk)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"Mo_int_gsk = Abs( Mg_int_gsk )");
            docServer.AddEq($"           = Abs( {Mg_internal_gsk} )");
            docServer.AddEq($"           = {nameof(Mo_internal_gsk)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"MD_ext_op  = HD_ext_op * hD_ext_op");
            docServer.AddEq($"           = {HD_external_op} * {hD_external_op}");
            docServer.AddEq($"           = {nameof(MD_external_op)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"MT_ext_op  = HT_ext_op * hT_ext_op");
            docServer.AddEq($"           = {HT_external_op} * {hT_external_op}");
            docServer.AddEq($"           = {nameof(MT_external_op)}");

            docServer.AddWhiteSpace(10);

            // Radial moment sign is reversed from the internal case, matching the reversed signs
            // of MD and MT.
            docServer.AddEq($"Mr_ext_op  = -HR_ext_op * hr");
            docServer.AddEq($"           = -{HR_external_op} * {hr}");
            docServer.AddEq($"           = {nameof(Mr_external_op)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"Mo_ext_op  = Abs(MD_ext_op + MT_ext_op + Mr_ext_op)");
            docServer.AddEq($"           = Abs({MD_external_op} + {MT_external_op} + {Mr_external_op})");
            docServer.AddEq($"           = {nameof(Mo_external_op)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"Mg_ext_gsk = HG_ext_gsk * hG_ext_gsk");
            docServer.AddEq($"           = {HG_external_gsk} * {hG_external_gsk}");
            docServer.AddEq($"           = {nameof(Mg_external_gsk)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"Mo_ext_gsk = Abs( Mg_ext_gsk )");
            docServer.AddEq($"           = Abs( {Mg_external_gsk} )");
            docServer.AddEq($"           = {nameof(Mo_external_gsk)}");

            docServer.AddWhiteSpace(10);

            // With F = 0, t reduces to Sqrt(J).
            docServer.AddSemiboldLine("Flange thickness calculations - internal gasket seating");

            docServer.AddEq($"F = 0");

            docServer.AddWhiteSpace(10);

            // With Mo = 10,000, Bsc = 1.1, Sfa = 20,000, B = 18 and A = 26, the quotient is 11,000
            // / 360,000 ≈ 0.0306, times 44/8 = 5.5 gives J ≈ 0.168, so t ≈ 0.41.
            docServer.AddEq($"J = Mo * Bsc / (Sfa * B) * ((A + B) / (A - B))");
            docServer.AddEq($"  = {Mo_internal_gsk} * {Bsc} / ({Sfa} * {B}) * (({A} + {B}) / ({A} - {B}))");
            docServer.AddEq($"  = {nameof(J_internal_gsk)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"t = F + Sqrt( F² + J )");
            docServer.AddEq($"  = {F_internal_gsk} + Sqrt( {F_internal_gsk}² + {J_internal_gsk} )");
            docServer.AddEq($"  = {nameof(t_internal_gsk)}");

            docServer.AddWhiteSpace(10);

            docServer.AddSemiboldLine("Flange thickness calculations - internal operating");

            // The pressure term grows with Pchan and with L, and is divided by the operating
            // allowable Sfo and the ring width A - B.
            docServer.AddEq($"F = Pchan * B * Sqrt( 4 * L² - B² ) / ( 8 * Sfo * (A - B) ) ");
            docServer.AddEq($"  = {Pchan} * {B} * Sqrt( 4 * {L}² - {B}² ) / ( 8 * {Sfo} * ({A} - {B}) ) ");
            docServer.AddEq($"  = {nameof(F_internal_op)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"J  = Mo * Bsc / (Sfa * B) * ((A + B) / (A - B))");
            docServer.AddEq($"   = {Mo_internal_op} * {Bsc} / ({Sfa} * {B}) * (({A} + {B}) / ({A} - {B}))");
            docServer.AddEq($"   = {nameof(J_internal_op)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"t = F + Sqrt( F² + J )");
            docServer.AddEq($"  = {F_internal_op} + Sqrt( {F_internal_op}² + {J_internal_op} )");
            docServer.AddEq($"  = {nameof(t_internal_op)}");

            docServer.AddWhiteSpace(10);

            docServer.AddSemiboldLine("Flange thickness calculations - external gasket seating");

            docServer.AddEq($"F = 0");

            docServer.AddWhiteSpace(10);

            // External cases show J without the Bsc factor.
            docServer.AddEq($"J = Mo / (Sfa * B) * ((A + B) / (A - B))");
            docServer.AddEq($"  = {Mo_external_gsk} / ({Sfa} * {B}) * (({A} + {B}) / ({A} - {B}))");
            docServer.AddEq($"  = {nameof(J_external_gsk)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"t = F + Sqrt( F² + J )");
            docServer.AddEq($"  = {F_external_gsk} + Sqrt( {F_external_gsk}² + {J_external_gsk} )");
            docServer.AddEq($"  = {nameof(t_external_gsk)}");

            docServer.AddWhiteSpace(10);

            docServer.AddSemiboldLine("Flange thickness calculations - external operating");

            // Same as the internal operating F with Pshell in place of Pchan.
            docServer.AddEq($"F = Pshell * B * Sqrt( 4 * L² - B² ) / ( 8 * Sfo * (A - B) ) ");
            docServer.AddEq($"  = {Pshell} * {B} * Sqrt( 4 * {L}² - {B}² ) / ( 8 * {Sfo} * ({A} - {B}) ) ");
            docServer.AddEq($"  = {nameof(F_external_op)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"J = Mo / (Sfa * B) * ((A + B) / (A - B))");
            docServer.AddEq($"  = {Mo_external_op} / ({Sfa} * {B}) * (({A} + {B}) / ({A} - {B}))");
            docServer.AddEq($"  = {nameof(J_external_op)}");

            docServer.AddWhiteSpace(10);

            docServer.AddEq($"t = F + Sqrt( F² + J )");
            docServer.AddEq($"  = {F_external_op} + Sqrt( {F_external_op}² + {J_external_op} )");
            docServer.AddEq($"  = {nameof(t_external_op)}");

            docServer.AddWhiteSpace(10);

            docServer.AddSemiboldLine("Flange required thickness");

            // With case thicknesses 0.41, 0.9, 0.3 and 0.7 and an external allowance of 0.125, the
            // required thickness is 1.025.
            docServer.AddEq($"T_required = Max( t_int_gsk, t_int_op, t_ext_gsk, t_ext_op ) + ext_corr ");
            docServer.AddEq($"           = Max( {t_internal_gsk}, {t_internal_op}, {t_external_gsk}, {t_external_op} ) + {ExternalCorrosionAllowance}");
            docServer.AddEq($"           = {nameof(t_pressure)}");

            docServer.AddWhiteSpace(10);

            //
            // Compare flange thickness
            //
            if (t_new >= t_pressure)
            {
                // The comparison text and the colored verdict are written together, the verdict
                // ending the line with its newline.
                docServer.AddText(UomV("t_new") + " >= " + UomV("t_pressure") + "   ");
                docServer.AddGreenText("Flange thickness is OK for internal and external pressure\n");
            }
            else
            {
                docServer.AddText(UomV("t_new") + " < " + UomV("t_pressure") + "   ");
                docServer.AddRedText("Flange thickness is insufficient\n");
            }

            docServer.AddWhiteSpace(10);
            
            //
            // Crossover area control
            //
            if (this.IsCrossoverAreaControlling)
            {
                docServer.AddText("Flange thickness is controlled by the TEMA requirement for crossover area.\n");
            }

            //
            // Save output to stream
            //
            docServer.SaveToStream(stream);
        }

        /// <summary>
        /// Copies values from the flange, its FloatingHeadCodeCalc, bolting and gasket into this
        /// view model without computing anything except the β1 degree conversion. Several
        /// properties are assigned more than once from the same source, so the last assignment
        /// holds the same value. It dereferences the flange's code calculation, bolting, gasket,
        /// facing and sketch values without null checks.
        /// </summary>
        public void Map(ValmeDor.Calc.ShellTubeParts.FloatingHeadFlange flange)
        {
            // Local alias; later lines also reach the same object through
            // flange.FloatingHeadCodeCalc.
            var code = flange.FloatingHeadCodeCalc;

            this.BoltLoadConcentrationMethod = code.BoltLoadConcentrationMethod;
            this.FlangeMaterial              = flange.MaterialSpec;
            this.DesignTemperature           = flange.DesignTemp;
            this.FlangeInsideDiameter        = flange.InsideDiameter;

            this.DesignTemperature = flange.DesignTemp;
            this.InternalCorrosionAllowance = flange.CorrosionAllowanceTubeside; 
            this.ExternalCorrosionAllowance = flange.CorrosionAllowanceShellside;
            this.t_new = flange.Thickness;
            this.t_pressure = code.t_pressure;
            this.MaximumThickness = flange.MaximumThickness;

            this.Pshell = flange.FloatingHeadCodeCalc.Pshell;
            this.Pchan = flange.FloatingHeadCodeCalc.Pchan;

            this.Sfo = code.Sfo;
            this.Sfa = code.Sfa;

            // Bolt material, count and diameter come from the flange's bolting, while a, C and the
            // minimum spacing come from the code calculation's bolting.
            this.BoltMaterial = flange.Bolting.MaterialSpec;
            this.Sb = code.Sb;
            this.Sa = code.Sa;

            this.Am = code.Am;
            this.Ab = code.Ab;

            this.IsCrossoverAreaControlling = code.IsCrossoverAreaControlling;

            this.Bsmax = code.Bsmax;

            this.BoltCount = flange.Bolting.PartCountPerExch;
            this.BoltDiameter = flange.Bolting.Diameter;
            this.Bs = code.Bs;
            this.Bsmin = code.Bolting.TemaMinBoltSpacingB;
            this.Bsc = code.Bsc;

            // The report's symbol a is taken from the bolting diameter.
            this.a = code.Bolting.Diameter;
            this.A = code.A;
            this.B = code.B;

            this.C = code.Bolting.C_BoltCircle;

            // Facing, sketch and column are stored as their Description() text, not as enum
            // values.
            this.FlangeFacing = flange.Facing.Description();
            this.FlangeRecessDepth = flange.RecessDepth;

            this.GasketFacingSketch = flange.Gasket.Sketch.Description();
            this.GasketOutsideDiameterContactFace = flange.Gasket.OutsideDiameterContactFace;
            this.GasketInsideDiameterContactFace = flange.Gasket.InsideDiameterContactFace;
            this.GasketFactor = flange.Gasket.m;
            this.GasketDesignSeatingStress = flange.Gasket.y;
            this.Nmin = code.Nmin;
            this.Nmin_ext = code.Nmin_external;
            this.Nmin_int = code.Nmin_internal;

            this.GasketSeatingColumn = flange.Gasket.Column.Description();
            this.GasketFacingSketch = flange.Gasket.Sketch.Description();
            this.GasketThickness = flange.Gasket.T;
            this.GasketRibLength = flange.Gasket.RibLength;
            this.GasketRibWidth = flange.Gasket.RibWidth;
            this.GasketRib_b = flange.Gasket.Rib_b;
            this.GasketRibFactor = flange.Gasket.Rib_m;
            this.GasketRibDesignSeatingStress = flange.Gasket.Rib_y;
            this.b0_equation = flange.Gasket.b0_Equation;
            this.b0 = flange.Gasket.b0;
            this.b_equation = flange.Gasket.b_Equation;
            this.b = flange.Gasket.b;
            this.G = flange.Gasket.G;
            this.G_equation = flange.Gasket.G_equation;

            this.Wm2 = code.Wm2;
            this.Hp = code.Hp;
            this.Wm1 = code.Wm1;
            this.W = code.W;
            this.hG = code.hG;
            this.L = code.L;


            this.Wm2 = code.Wm2;
            this.W = code.W;
            this.Hp = code.Hp;
            // Names are shortened here: the code calculation's H_internal and H_external become
            // H_int and H_ext.
            this.H_int = code.H_internal;
            this.H_ext = code.H_external;
            this.Wm1 = code.Wm1;
            this.HD_internal_op = code.HD_internal_op;
            this.HG_internal_op = code.HG_internal_op;
            this.HT_internal_op = code.HT_internal_op;
            this.HR_internal_op = code.HR_internal_op;
            this.HG_internal_gsk = code.HG_internal_gsk;
            this.HD_external_op = code.HD_external_op;
            this.HT_external_op = code.HT_external_op;
            this.HR_external_op = code.HR_external_op;
            this.HG_external_gsk = code.HG_external_gsk;

            this.MD_external_op = code.MD_external_op;
            this.MT_external_op = code.MT_external_op;
            this.Mr_external_op = code.Mr_external_op;
            this.Mo_external_op = code.Mo_external_op;

            this.hG_external_gsk = code.hG_external_gsk;

            this.hG = code.hG;
            // Assigned here because hr has a private setter.
            this.hr = code.hr;

            this.Mg_external_gsk = code.Mg_external_gsk;
            this.Mo_external_gsk = code.Mo_external_gsk;

            this.hD_internal_op = code.hD_internal_op;
            this.hG_internal_op = code.hG_internal_op;
            this.hT_internal_op = code.hT_internal_op;

            this.hD_external_op = code.hD_external_op;
            this.hT_external_op = code.hT_external_op;

            this.MD_internal_op = code.MD_internal_op;
            this.MG_internal_op = code.MG_internal_op;
            this.MT_internal_op = code.MT_internal_op;
            this.Mr_internal_op = code.Mr_internal_op;
            this.Mo_internal_op_no_Bsc = code.Mo_internal_op;
            this.Mo_internal_op = code.Mo_internal_op;

            this.Mg_internal_gsk = code.Mg_internal_gsk;
            this.Mo_internal_gsk_no_Bsc = code.Mo_internal_gsk;
            this.Mo_internal_gsk = code.Mo_internal_gsk;
            
            this.L = code.L;

            this.F_internal_gsk = code.F_internal_gsk;
            this.F_internal_op = code.F_internal_op;
            this.F_external_gsk = code.F_external_gsk;
            this.F_external_op = code.F_external_op;

            this.J_internal_gsk = code.J_internal_gsk;
            this.J_internal_op = code.J_internal_op;
            this.J_external_gsk = code.J_external_gsk;
            this.J_external_op = code.J_external_op;

            this.t_internal_gsk = code.t_internal_gsk;
            this.t_internal_op = code.t_internal_op;
            this.t_external_gsk = code.t_external_gsk;
            this.t_external_op = code.t_external_op;

            // Multiplies radians by 180/PI; 0.7854 rad becomes about 45 degrees.
            Beta1AngleDegrees = code.Beta1AngleRadians * (180.0 / Math.PI);
        }
    }

}
