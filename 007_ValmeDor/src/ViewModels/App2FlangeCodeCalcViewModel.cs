/*
 * Holds a flat snapshot of one flange's code-calculation inputs and results, and renders them as
 * an RTF calculation report. Map copies values out of a Flange and its CodeCalc object into
 * nullable properties, so it has to run before a report is built. The report methods take every
 * number from these properties and only format them. CreateOutputReport picks one of two layouts
 * from the stored edition text. Each layout writes an input table, equation blocks, stress checks
 * and rigidity checks into an RtfDocumentServer, then saves it to the caller's stream. A nested
 * Appendix O view model is mapped alongside and is appended to the report only in the 2025 layout.
 */
using DevExpress.XtraPrinting;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Units;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// View model behind the IPrintableCodeCalc entry point CreateOutputReport. JsonIgnore keeps
    /// the print link and the unit controllers out of its JSON form, while the mapped values stay
    /// in it.
    /// </summary>
    public class App2FlangeCodeCalcViewModel : MeasurableViewModel, IPrintableCodeCalc
    {
        /// <summary>
        /// Only Name is read, for the report title. Map never sets it, so a null Part makes the
        /// title start with " for ".
        /// </summary>
        public PartViewModel Part { get; set; }

        /// <summary>
        /// Printed after "for" in the report title. Map does not set it, so the owner must fill it
        /// in.
        /// </summary>
        public string ExchViewModelItemNo { get; set; }

        /// <summary>
        /// Map creates, reuses or clears this depending on whether both the Appendix O and WRC 538
        /// calculations exist. SetUomSystem forwards unit changes to it, and the 2025 report
        /// appends its section.
        /// </summary>
        public Pcc1AppendixOCodeCalcViewModel Pcc1AppendixOCalcViewModel { get; set; }

        /// <summary>
        /// Replaced by each report build with the print link of that build's document, so it always
        /// belongs to the most recent report.
        /// </summary>
        [JsonIgnore]
        public PrintableComponentLink PrintLink { get; private set; }

        /// <summary>
        /// Picks which bolt load concentration block is printed, ASME or TEMA. Any other value
        /// prints no Bsc block at all.
        /// </summary>
        public BoltLoadConcentrationMethod BoltLoadConcentrationMethod { get; set; }

        #region Flange Properties

        /// <summary>
        /// Copied from the flange. When true, the report shows the factor table and the hub stress
        /// formulas (SHo, SRo, SAo and their ambient counterparts). When false, it prints only the
        /// STo and STa checks and the K-based rigidity formula.
        /// </summary>
        public bool IsDesignedAsIntegral { get; set; }

        /// <summary>
        /// Only the description text is stored. The enum value itself is also used in Map to set
        /// IsRingTypeFlange and to choose the source of h.
        /// </summary>
        public string FlangeType { get; set; }

        public string FlangeMaterial { get; set; }

        /// <summary>
        /// Filled from the flange's DesignPress and labelled "Design pressure". It is the P
        /// multiplied into H, HD and Hp in the printed equations.
        /// </summary>
        [Stress]
        public double? P { get; set; }

        [Temp]
        public double? DesignTemperature { get; set; }

        [Length]
        public double? BoreCorrosionAllowance { get; set; }

        /// <summary>
        /// Filled from the flange's uncorroded InsideDiameter. It appears only in the ring-type hD
        /// equation, while B carries the corroded diameter.
        /// </summary>
        [Length]
        public double? FlangeInsideDiameter { get; set; }

        /// <summary>
        /// Filled from the flange's corroded B value. It is the B in HD and in the denominator of
        /// every hub, radial and tangential stress.
        /// </summary>
        [Length]
        public double? B { get; set; }

        /// <summary>
        /// Filled from the flange's A_OD value and shown only in the input table.
        /// </summary>
        [Length]
        public double? A { get; set; }

        /// <summary>
        /// Filled from the flange's Thickness. It is the t in the stress, Bsmax and ASME Bsc
        /// formulas, whereas MaximumThickness includes the facing and is only listed.
        /// </summary>
        [Length]
        public double? t { get; set; }

        [Length]
        public double? MaximumThickness { get; set; }

        /// <summary>
        /// Filled from the flange's corroded g0 value. It is squared in the integral rigidity
        /// formulas Jo and Ja.
        /// </summary>
        [Length]
        public double? go { get; set; }

        /// <summary>
        /// Filled from the flange's corroded g1 value. It is squared in the SHo and SHa
        /// denominators and also appears in the weld neck moment arms.
        /// </summary>
        [Length]
        public double? g1 { get; set; }

        /// <summary>
        /// Taken from the shape constants' h0. It stays null when the calculation has no
        /// ShapeConstants object.
        /// </summary>
        [Length]
        public double? ho { get; set; }

        /// <summary>
        /// For weld neck flanges this is the hub length. For every other type Map stores the corner
        /// weld size here, but the report still shows it under "Hub length".
        /// </summary>
        [Length]
        public double? h { get; set; }

        // Sfo
        [Stress]
        public double? Sfo { get; set; }

        // Sfa
        [Stress]
        public double? Sfa { get; set; }

        #endregion

        #region Bolt properties

        /// <summary>
        /// Text of the bolting's material specification, shown in the input table.
        /// </summary>
        public string BoltMaterial { get; set; }

        // Sb
        [Stress]
        public double? Sb { get; set; }

        // Sa
        [Stress]
        public double? Sa { get; set; }

        // Sbo
        [Stress]
        public double? Sbo { get; set; }

        // Sbg
        [Stress]
        public double? Sbg { get; set; }

        /// <summary>
        /// Filled from the bolting's PartCountPerExch.
        /// </summary>
        public int? BoltCount { get; set; }

        /// <summary>
        /// Taken from the flange's Bolting. The property a gets its diameter from the calculation's
        /// own Bolting object instead, so the two can come from different sources.
        /// </summary>
        [Length]
        public double? BoltDiameter { get; set; }


        // Am
        [Area]
        public double? Am { get; set; }

        // Ab
        [Area]
        public double? Ab { get; set; }

        // a
        [Length]
        public double? a { get; set; }

        // Bsmax
        [Length]
        public double? Bsmax { get; set; }

        // Bs
        [Length]
        public double? Bs { get; set; }

        // Bsmin
        [Length]
        public double? Bsmin { get; set; }

        // Bsc
        public double? Bsc { get; set; }

        #endregion

        #region Facing properties

        /// <summary>
        /// Description text of the flange facing enum.
        /// </summary>
        public string FlangeFacing { get; set; }

        [Length]
        public double? FlangeRecessDepth { get; set; }

        [Length]
        public double? GasketOutsideDiameterContactFace { get; set; }

        [Length]
        public double? GasketInsideDiameterContactFace { get; set; }

        /// <summary>
        /// Gasket m. It appears in Hp and Wo and in the Bsmax denominator (m + 0.5).
        /// </summary>
        public double? GasketFactor { get; set; }

        [Stress]
        public double? GasketDesignSeatingStress { get; set; }

        /// <summary>
        /// Bolt circle diameter from the calculation's Bolting. It is the C in every hG, and in the
        /// ring-type hD.
        /// </summary>
        [Length]
        public double? C { get; set; }

        public string GasketFacingSketch { get; set; }

        public string GasketSeatingColumn { get; set; }

        /// <summary>
        /// Copied from the calculation. The report prints the formula Ab * Sa / (2 * y * PI * G)
        /// beside it.
        /// </summary>
        [Length]
        public double? Nmin { get; set; }


        /// <summary>
        /// Shown with the symbol "T" in the input table. It is distinct from the T shape factor
        /// property, which appears in the integral factor table.
        /// </summary>
        [Length]
        public double? GasketThickness { get; set; }
        
        /// <summary>
        /// Rib length rib_l, used in the rib terms of Hp, Wo, Wgs and Wm2.
        /// </summary>
        [Length]
        public double? GasketRibLength { get; set; }

        /// <summary>
        /// Rib width rib_w. It is listed in the input table but does not enter any printed
        /// equation.
        /// </summary>
        [Length]
        public double? GasketRibWidth { get; set; }

        /// <summary>
        /// Rib effective width rib_b, multiplied into both the operating and the seating rib terms.
        /// </summary>
        [Length]
        public double? GasketRib_b { get; set; }

        // Rib_m
        public double? GasketRibFactor { get; set; }

        // Rib_y
        [Stress]
        public double? GasketRibDesignSeatingStress { get; set; }

        #endregion

        #region Gasket properties

        // b0_Equation
        public string b0_equation { get; set; }

        // b_Equation
        public string b_equation { get; set; }

        // b0
        [Length]
        public double? b0 { get; set; }

        // b
        [Length]
        public double? b { get; set; }

        // G
        [Length]
        public double? G { get; set; }

        // G_equation
        public string G_equation { get; set; }

        #endregion

        #region Loads

        //Wm2

        [Force]
        public double? Wm2 { get; set; }

        /// <summary>
        /// Taken from the mating flange's Wm2_this_flange. It is null when there is no mating
        /// flange, and the reports then print it as 0 through GetValueOrDefault.
        /// </summary>
        [Force]
        public double? Wm2MatingFlange { get; set; }

        /// <summary>
        /// This flange's own seating load before any comparison with the mating flange. It is
        /// mapped but not printed.
        /// </summary>
        [Force]
        public double? Wm2ThisFlange { get; set; }

        /// <summary>
        /// Gasket compression load. It is added to H for Wm1 in the 2023 layout.
        /// </summary>
        [Force]
        public double? Hp { get; set; }

        /// <summary>
        /// Pressure end load on diameter G. HT and HGo are printed as differences from it.
        /// </summary>
        [Force]
        public double? H { get; set; }

        // Wm1

        [Force]
        public double? Wm1 { get; set; }

        /// <summary>
        /// Taken from the mating flange's Wm1_this_flange, and printed as 0 when absent. The 2025
        /// layout prints it as the mating flange's Wo.
        /// </summary>
        [Force]
        public double? Wm1MatingFlange { get; set; }

        /// <summary>
        /// This flange's own operating load before the mating-flange comparison. It is mapped but
        /// not printed.
        /// </summary>
        [Force]
        public double? Wm1ThisFlange { get; set; }

        // W
        [Force]
        public double? W { get; set; }

        /// <summary>
        /// External moment. In the 2025 Am equation it is multiplied by 4 and added to Wo and FA
        /// before dividing by G.
        /// </summary>
        [Moment]
        public double? ME { get; set; }

        /// <summary>
        /// External axial load
        /// </summary>
        [Force]
        public double? FA { get; set; }

        /// <summary>
        /// Operating bolt load used by the 2025 layout in place of Wm1.
        /// </summary>
        [Force]
        public double? Wo { get; set; }

        /// <summary>
        /// Seating bolt load used by the 2025 layout in place of Wm2. It is printed as the larger
        /// of the gasket and rib seating term and the mating flange value.
        /// </summary>
        [Force]
        public double? Wgs { get; set; }

        /// <summary>
        /// 2025 gasket seating design load, printed as the mean of Am and Ab times Sbg.
        /// </summary>
        [Force]
        public double? Wg { get; set; }


        /// <summary>
        /// Pressure load on the inside area, from PI/4 * B² * P. HT is printed as H minus this.
        /// </summary>
        [Force]
        public double? HD { get; set; }

        /// <summary>
        /// Operating gasket load. The 2023 layout shows it as Wm1 - H, and the 2025 layout labels
        /// it HG and shows Wo - H.
        /// </summary>
        [Force]
        public double? HGo { get; set; }

        // HT
        [Force]
        public double? HT { get; set; }

        // HG
        [Force]
        public double? HGa { get; set; }

        // hD
        [Length]
        public double? hD { get; set; }

        // hG
        [Length]
        public double? hG { get; set; }

        // R
        [Length]
        public double? R { get; set; }

        // hT
        [Length]
        public double? hT { get; set; }

        /// <summary>
        /// Copied from the calculation's MD.
        /// </summary>
        [Moment]
        public double? MD { get; set; }

        /// <summary>
        /// Copied from the calculation's Mg.
        /// </summary>
        [Moment]
        public double? MG { get; set; }

        [Moment]
        public double? MT { get; set; }

        // Mo
        [Moment]
        public double? Mo { get; set; }

        // Ma
        [Moment]
        public double? Ma { get; set; }

        #endregion

        #region Stresses

        // BSo
        [Stress]
        public double? BSo { get; set; }

        // BSa
        [Stress]
        public double? BSa { get; set; }


        /// <summary>
        /// Operating hub stress. Unlike the radial and tangential stresses it is checked against
        /// SHoAllowable, not Sfo.
        /// </summary>
        [Stress]
        public double? SHo { get; set; }

        /// <summary>
        /// Limit for SHo, copied from the calculation.
        /// </summary>
        [Stress]
        public double? SHoAllowable { get; set; }


        /// <summary>
        /// Operating radial stress, printed and checked only for integral design.
        /// </summary>
        [Stress]
        public double? SRo { get; set; }

        /// <summary>
        /// Operating tangential stress. For integral design the printed form subtracts Z * SRo;
        /// otherwise it is Y * Mo / (t² * B).
        /// </summary>
        [Stress]
        public double? STo { get; set; }

        /// <summary>
        /// Average of SHo and the larger of SRo and STo, printed only for integral design.
        /// </summary>
        [Stress]
        public double? SAo { get; set; }


        /// <summary>
        /// Seating hub stress, checked against SHaAllowable.
        /// </summary>
        [Stress]
        public double? SHa { get; set; }

        /// <summary>
        /// Limit for SHa, copied from the calculation.
        /// </summary>
        [Stress]
        public double? SHaAllowable { get; set; }


        /// <summary>
        /// Seating radial stress, checked against Sfa.
        /// </summary>
        [Stress]
        public double? SRa { get; set; }

        /// <summary>
        /// Seating tangential stress, checked against Sfa in both branches.
        /// </summary>
        [Stress]
        public double? STa { get; set; }

        /// <summary>
        /// Seating average stress, printed only for integral design.
        /// </summary>
        [Stress]
        public double? SAa { get; set; }

        // Eo
        [Stress]
        public double? Eo { get; set; }

        // Ea
        [Stress]
        public double? Ea { get; set; }

        #endregion

        #region Integral flange properties

        /// <summary>
        /// Map sets this true for every flange type except weld neck. It picks which set of moment
        /// arm formulas the reports print.
        /// </summary>
        public bool IsRingTypeFlange { get; set; }

        /// <summary>
        /// Copied from the calculation. It carries no unit attribute and appears in every integral
        /// stress and rigidity denominator.
        /// </summary>
        public double? L { get; set; }

        /// <summary>
        /// Shape constant with no unit attribute. Log(K) appears in the non-integral rigidity
        /// formulas.
        /// </summary>
        public double? K { get; set; }

        // T
        public double? T { get; set; }

        // U
        public double? U { get; set; }

        // Y
        public double? Y { get; set; }

        // Z
        public double? Z { get; set; }

        // F
        public double? F { get; set; }

        // V
        public double? V { get; set; }

        // f
        public double? f { get; set; }

        // e
        public double? e { get; set; }

        // d
        public double? d { get; set; }

        // Jo
        public double? Jo { get; set; }

        // Ja
        public double? Ja { get; set; }

        #endregion
        
        /// <summary>
        /// Stored description of the calculation's ASME edition. CreateOutputReport compares it
        /// with the VIII_2023 description to choose a layout.
        /// </summary>
        public string AsmeEditionText { get; set; }

        /// <summary>
        /// I, AA, BB, CC, DDG, KAB, KCD and IP are copied from the calculation. They are printed
        /// only in the 2025 moments of inertia table.
        /// </summary>
        public double? I { get; set; }

        [Length]
        public double? AA { get; set; }
        
        [Length]
        public double? BB { get; set; }
        
        [Length]
        public double? CC { get; set; }
        
        [Length]
        public double? DDG { get; set; }

        public double? KAB { get; set; }

        public double? KCD { get; set; }
        
        public double? IP { get; set; }

        /// <summary>
        /// Picks the layout by edition text. The 2023 layout runs when the text matches the
        /// VIII_2023 description or is null, and the 2025 layout runs for any other text, including
        /// an unrecognised one.
        /// </summary>
        public void CreateOutputReport(Stream stream)
        {
            if (EnumExtensions.Description(AsmeEdition.VIII_2023) == AsmeEditionText || AsmeEditionText == null)
            {
                CreateOutputReport_2023(stream);
            }
            else
            {
                CreateOutputReport_2025(stream);
            }
        }

        /// <summary>
        /// Builds the 2025 layout. Its load section uses Wo, Wgs, Am and Wg with the external loads
        /// FA and ME. It also adds the flange moments of inertia table and the nested Appendix O
        /// section.
        /// </summary>
        public void CreateOutputReport_2025(Stream stream)
        {
            // The document is handed this view model and is written to in the order of the calls
            // below, so the statement order is the page order.
            var doc = new RtfDocumentServer(this);
            // Taken from the new document before any content is added, so PrintLink always refers
            // to the report currently being built.
            this.PrintLink = doc.GetPrintLink();
            // Title text joins Part name, " for ", and the item number. A null part name or item
            // number leaves only the separators.
            doc.AddBoldLine(Part?.Name + " for " + ExchViewModelItemNo + " - ASME Section VIII Division 1");

            // Each row names its property with nameof, which keeps rows in step with renamed
            // properties. GetSymbolRow supplies a label, and GetRow's two optional strings give a
            // symbol and a label, either of which may be null.
            doc.AddTable(
                GetRow(nameof(FlangeType)),
                GetRow(nameof(FlangeMaterial)),
                GetSymbolRow(nameof(P), "Design pressure"),
                GetRow(nameof(DesignTemperature)),
                GetRow(nameof(BoreCorrosionAllowance)),
                GetSymbolRow(nameof(B), "Flange inside diameter, corroded"),
                GetSymbolRow(nameof(A), "Flange outside diameter"),
                GetSymbolRow(nameof(t), "Flange thickness used for calculations"),
                GetRow(nameof(MaximumThickness), null, "Flange thickness including facing"),
                GetRow(nameof(FlangeFacing)),
                GetRow(nameof(FlangeRecessDepth)),
                GetSymbolRow(nameof(go), "Thickness of hub at small end, corroded"),
                GetSymbolRow(nameof(g1), "Thickness of hub at large end, corroded"),
                GetSymbolRow(nameof(h), "Hub length"),
                GetSymbolRow(nameof(Sfo), "Flange allowable stress at design temperature"),
                GetSymbolRow(nameof(Sfa), "Flange allowable stress at ambient temperature"),
                GetSymbolRow(nameof(Eo), "Flange modulus of elasticity at design temperature"),
                GetSymbolRow(nameof(Ea), "Flange modulus of elasticity at ambient temperature"),
                GetRow(nameof(BoltMaterial)),
                GetRow(nameof(BoltDiameter)),
                GetRow(nameof(BoltCount)),
                GetSymbolRow(nameof(C), "Bolt circle diameter"),
                GetSymbolRow(nameof(Sb), "Bolt allowable stress at design temperature"),
                GetSymbolRow(nameof(Sa), "Bolt allowable stress at ambient temperature"),
                GetRow(nameof(GasketFacingSketch)),
                GetRow(nameof(GasketSeatingColumn)),
                GetRow(nameof(GasketOutsideDiameterContactFace), null, "Gasket outside diameter of contact face"),
                GetRow(nameof(GasketInsideDiameterContactFace), null, "Gasket inside diameter of contact face"),
                GetRow(nameof(GasketFactor), "m", null),
                GetRow(nameof(GasketDesignSeatingStress), "y", null),
                GetRow(nameof(GasketThickness), "T", null),
                GetRow(nameof(GasketRibLength), "rib_l", null),
                GetRow(nameof(GasketRibWidth), "rib_w", null),
                GetRow(nameof(GasketRib_b), "rib_b", "Gasket rib effective width"),
                GetRow(nameof(GasketRibFactor), "rib_m", null),
                GetRow(nameof(GasketRibDesignSeatingStress), "rib_y", null));

            doc.AddWhiteSpace(10);

            // The equation text comes ready-made from the gasket and is printed as given, followed
            // by the unit-formatted value from UomV.
            doc.AddLine("b0 = " + b0_equation + " = " + UomV(nameof(b0)));
            doc.AddLine("b = " + b_equation + " = " + UomV(nameof(b)));
            doc.AddLine("G = " + G_equation + " = " + UomV(nameof(G)));

            doc.AddWhiteSpace(10);

            // H = PI/4 * G^2 * P

            // Hp = 2 * b * PI * G * m * P + 2 * rib_b * rib_m * rib_l * P

            // Wo = PI/4 * G^2 * P + 2 * b * PI * G * m * P + 2 * rib_b * rib_m * rib_l * P

            doc.AddEq($"Wo = PI/4*G²*P + 2*b*PI*G*m*P + 2*rib_b*rib_m*rib_l*P");
            // Values are interpolated straight from the nullable properties, so a value that was
            // never mapped shows as empty text in this line.
            doc.AddEq($"   = PI/4*{G}²*{P} + 2*{b}*PI*{G}*{GasketFactor}*{P} + 2*{GasketRib_b}*{GasketRibFactor}*{GasketRibLength}*{P}");
            doc.AddEq($"   = {nameof(Wo)}");

            doc.AddWhiteSpace(10);

            // Wo = Max(Wo, mating_flange_Wo)
            doc.AddEq($"Wo = Max( Wo , mating_flange_Wo )");
            // When there is no mating flange, GetValueOrDefault prints 0, so the comparison shown
            // is Wo against 0.
            doc.AddEq($"    = Max( {Wo} , {Wm1MatingFlange.GetValueOrDefault()} )");
            doc.AddEq($"    = {nameof(Wo)}");

            doc.AddWhiteSpace(10);

            // Wgs = Max( (y * b * PI * G)  + (rib_b * rib_y * rib_l) , mating_flange_Wgs)
            doc.AddEq($"Wgs = Max( y * b * PI * G  + rib_b * rib_y * rib_l , mating_flange_Wgs )");
            doc.AddEq($"    = Max( {GasketDesignSeatingStress}*{b}*PI*{G}  + {GasketRib_b}*{GasketRibDesignSeatingStress}*{GasketRibLength} , {Wm2MatingFlange.GetValueOrDefault()} )");
            doc.AddEq($"    = {nameof(Wgs)}");

            doc.AddWhiteSpace(10);

            // Am = Max( (Wo + FA + 4 * ME) / G)/Sbo, Wgs / Sbg)
            doc.AddEq($"Am = Max( (Wo + FA + 4.0 * ME) / G) / Sbo, Wgs / Sbg )");
            // Printed as Max of (Wo + FA + 4 * ME) / G divided by Sbo, and Wgs / Sbg. With no
            // external load, FA and ME show as empty text.
            doc.AddEq($"   = Max( ({Wo} + {FA} + 4.0 * {ME}) / {G}) / {Sbo}, {Wgs} / {Sbg} )");
            doc.AddEq($"   = {nameof(Am)}");

            doc.AddWhiteSpace(10);

            // Wg = ((Am + Ab) / 2)*Sbg
            doc.AddEq($"Wg = ((Am + Ab) / 2)*Sbg");
            // The 2025 form multiplies the mean bolt area by Sbg, whereas the 2023 W uses Sa.
            doc.AddEq($"    = (({Am} + {Ab}) / 2)*{Sbg}");
            doc.AddEq($"    = {nameof(Wg)}");

            doc.AddWhiteSpace(10);

            // integral flange factors (optional by flange condition) K, T, U, Y, Z, F, V, f, e, d

            if (IsDesignedAsIntegral)
            {
                doc.AddSemiboldLine($"Flange stress factors");

                // Twelve headers over twelve values, formatted with SL(). The e and d headers
                // append their unit controllers, so the unit text travels with the column label.
                doc.AddTable(new string[][]
                {
                    new string[] { "K", "Y", "T", "U", "Z", "ho", "F", "V", "f", $"e ({Flange_e})", $"d ({Flange_d})", "L" },
                    new string[] { K.SL(), Y.SL(), T.SL(), U.SL(), Z.SL(), ho.SL(), F.SL(), V.SL(), f.SL(), e.SL(), d.SL(), L.SL() },
                });

                doc.AddWhiteSpace(10);
            }

            // Standard flange force calculations
            doc.AddSemiboldLine($"Flange forces");

            // HD, H, HT and HG are printed in that order, so each difference line shows operands
            // that were already listed above it.
            doc.AddEq($"HD = PI/4 * B² * P");
            doc.AddEq($"   = PI/4 * {B}² * {P}");
            doc.AddEq($"   = {nameof(HD)}");
            doc.AddWhiteSpace(10);

            doc.AddEq($"H = PI/4 * G² * P");
            doc.AddEq($"  = PI/4 * {G}² * {P}");
            doc.AddEq($"  = {nameof(H)}");
            doc.AddWhiteSpace(10);

            doc.AddEq($"HT = H - HD");
            doc.AddEq($"   = {H} - {HD}");
            doc.AddEq($"   = {nameof(HT)}");
            doc.AddWhiteSpace(10);

            doc.AddEq($"HG = Wo - H");
            doc.AddEq($"    = {Wo} - {H}");
            doc.AddEq($"    = {nameof(HGo)}");
            doc.AddWhiteSpace(10);


            // Section 4.16.9.3 Flange Moment of Inertia
            // Flange moments of inertia I, AA, BB, CC, DDG, KAB, KCD, IP

            doc.AddSemiboldLine($"Flange moments of inertia");

            // Printed for every flange, integral or not. The I, IP, KAB and KCD values belong to
            // the moment_of_inertia unit group.
            doc.AddTable(new string[][]
            {
                new string[] { "I", "AA", "BB", "CC", "DDG", "KAB", "KCD", "IP" },
                new string[] { I.SL(), AA.SL(), BB.SL(), CC.SL(), DDG.SL(), KAB.SL(), KCD.SL(), IP.SL() },
            });

            doc.AddWhiteSpace(10);

            // hD, hG, hT (4.16.13.2 moment arm)

            doc.AddSemiboldLine($"Flange moment arms");

            // Ring-type arms. For example, with C = 30 and inside diameter 20, hD = 0.5 * (30 -
            // 20) = 5; with G = 24, hG = 3; then hT = 0.5 * (5 - 3) = 1. The report prints mapped
            // values and does not compute them.
            if (this.IsRingTypeFlange)
            {
                doc.AddEq($"hD = 0.5 * ( C - flange_inside_diameter )");
                doc.AddEq($"   = 0.5 * ( {C} - {FlangeInsideDiameter} )");
                doc.AddEq($"   = {nameof(hD)}");
                doc.AddWhiteSpace(10);

                doc.AddEq($"hG = 0.5 * ( C - G )");
                doc.AddEq($"   = 0.5 * ( {C} - {G} )");
                doc.AddEq($"   = {nameof(hG)}");
                doc.AddWhiteSpace(10);

                doc.AddEq($"hT = 0.5 * ( hD - hG )");
                doc.AddEq($"   = 0.5 * ( {hD} - {hG} )");
                doc.AddEq($"   = {nameof(hT)}");
                doc.AddWhiteSpace(10);
            }
            else
            {
                // Weld neck arms. For example, with R = 2 and g1 = 1, hD = 2 + 0.5 = 2.5; with hG
                // = 3, hT = 0.5 * (2 + 1 + 3) = 3.
                doc.AddEq($"hD = R + 0.5 * g1");
                doc.AddEq($"   = {R} + 0.5 * {g1}");
                doc.AddEq($"   = {nameof(hD)}");
                doc.AddWhiteSpace(10);

                doc.AddEq($"hG = 0.5 * ( C - G )");
                doc.AddEq($"   = 0.5 * ( {C} - {G} )");
                doc.AddEq($"   = {nameof(hG)}");
                doc.AddWhiteSpace(10);

                doc.AddEq($"hT = 0.5 * ( R + g1 + hG )");
                doc.AddEq($"   = 0.5 * ( {R} + {g1} + {hG} )");
                doc.AddEq($"   = {nameof(hT)}");
                doc.AddWhiteSpace(10);
            }

            // Nmin

            doc.AddEq($"Nmin = Ab * Sa / (2 * y * PI * G)");
            // Nmin's formula uses the ambient bolt stress Sa and the gasket seating stress y.
            doc.AddEq($"     = {Ab} * {Sa} / (2 * {GasketDesignSeatingStress} * PI * {G})");
            doc.AddEq($"     = {nameof(Nmin)}");

            doc.AddWhiteSpace(10);

            // For example, with a = 0.75, t = 2 and m = 3, Bsmax = 1.5 + 12 / 3.5 ≈ 4.93.
            doc.AddEq($"Bsmax = 2 * a + 6 * t / (m + 0.5)");
            doc.AddEq($"      = 2 * {a} + 6 * {t} / ({GasketFactor} + 0.5)");
            doc.AddEq($"      = {nameof(Bsmax)}");

            doc.AddWhiteSpace(10);

            // Bolt load concentration factor
            if (BoltLoadConcentrationMethod == BoltLoadConcentrationMethod.ASME)
            {
                // ASME form. For example, with Bs = 4, a = 0.75 and t = 2, Bs / (2a + t) = 4 / 3.5
                // ≈ 1.143, whose square root ≈ 1.069 becomes Bsc. Any spacing at or below 2a + t
                // gives 1.
                doc.AddSemiboldLine("Bolt load concentration factor based on ASME App 2 equation 3");
                doc.AddEq($"= Max( Sqrt( Bs / ( 2 * a + t ) ), 1 )");
                doc.AddEq($"= Max( Sqrt( {Bs} / ( 2 * {a} + {t} ) ) , 1 )");
                doc.AddEq($"= {nameof(Bsc)}");
            }

            if (BoltLoadConcentrationMethod == BoltLoadConcentrationMethod.TEMA)
            {
                // TEMA form. It divides by Bsmax instead, so spacing at or below Bsmax yields a
                // factor of 1.
                doc.AddSemiboldLine("Bolt load concentration factor based on TEMA RCB 11.23");
                doc.AddEq($"= Max( Sqrt( Bs / Bsmax) ), 1 )");
                doc.AddEq($"= Max( Sqrt( {Bs} / {Bsmax} ) , 1 )");
                doc.AddEq($"= {nameof(Bsc)}");
            }

            doc.AddWhiteSpace(10);

            doc.AddSemiboldLine("Stress calculations");

            // SHo, SRo, STo, SAa
            if (IsDesignedAsIntegral)
            {
                // Integral operating stresses are printed in the order SHo, SRo, STo, because the
                // STo line subtracts Z * SRo.
                doc.AddEq($"SHo = f * Mo / (L * g1² * B)");
                doc.AddEq($"    = {f} * {Mo} / ({L} * {g1}² * {B})");
                doc.AddEq($"    = {nameof(SHo)}");
                doc.AddStressCheck(SHo, SHoAllowable);
                doc.AddEq($"SRo = (1.33 * t * e + 1) * Mo / (L * t² * B)");
                doc.AddEq($"    = (1.33 * {t} * {e} + 1) * {Mo} / ({L} * {t}² * {B})");
                doc.AddEq($"    = {nameof(SRo)}");
                doc.AddStressCheck(SRo, Sfo);
                doc.AddEq($"STo = Y * Mo / (t² * B) - Z * SRo");
                doc.AddEq($"    = {Y} * {Mo} / ({t}² * {B}) - {Z} * {SRo}");
                doc.AddEq($"    = {nameof(STo)}");
                doc.AddStressCheck(STo, Sfo);
            }
            else
            {
                // Non-integral flanges skip the hub and radial stresses and keep only the
                // tangential term.
                doc.AddEq($"STo = Y * Mo / (t² * B)");
                doc.AddEq($"    = {Y} * {Mo} / ({t}² * {B})");
                doc.AddEq($"    = {nameof(STo)}");
                doc.AddStressCheck(STo, Sfo);
            }


            if (IsDesignedAsIntegral)
            {
                // The average stress needs SHo, SRo and STo, so it is printed only after all three
                // and only for integral design.
                doc.AddEq($"SAo = 0.5 * (SHo + Max(SRo, STo))");
                doc.AddEq($"    = 0.5 * ({SHo} + Max({SRo}, {STo}))");
                doc.AddEq($"    = {nameof(SAo)}");
                doc.AddStressCheck(SAo, Sfo);
                doc.AddEq($"SHa = f * Ma / (L * g1² * B)");
                doc.AddEq($"    = {f} * {Ma} / ({L} * {g1}² * {B})");
                doc.AddEq($"    = {nameof(SHa)}");
                doc.AddStressCheck(SHa, SHaAllowable);
                doc.AddEq($"SRa = (1.33 * t * e + 1) * Ma / (L * t² * B)");
                doc.AddEq($"    = (1.33 * {t} * {e} + 1) * {Ma} / ({L} * {t}² * {B})");
                doc.AddEq($"    = {nameof(SRa)}");
                doc.AddStressCheck(SRa, Sfa);
                doc.AddEq($"STa = Y * Ma / (t² * B) - Z * SRa");
                doc.AddEq($"    = {Y} * {Ma} / ({t}² * {B}) - {Z} * {SRa}");
                doc.AddEq($"    = {nameof(STa)}");
                doc.AddStressCheck(STa, Sfa);
            }
            else
            {
                doc.AddEq($"STa = Y * Ma / (t² * B)");
                doc.AddEq($"    = {Y} * {Ma} / ({t}² * {B})");
                doc.AddEq($"    = {nameof(STa)}");
                doc.AddStressCheck(STa, Sfa);
            }

            if (IsDesignedAsIntegral)
            {
                doc.AddEq($"SAa = 0.5 * (SHa + Max(SRa, STa))");
                doc.AddEq($"    = 0.5 * ({SHa} + Max({SRa}, {STa}))");
                doc.AddEq($"    = {nameof(SAa)}");
                doc.AddStressCheck(SAa, Sfa);
            }

            // Bolt stresses divide Wm1 and Wm2 by the actual bolt area Ab. They are checked
            // against the design and ambient bolt allowables Sb and Sa.
            doc.AddEq($"BSo = Wm1 / Ab");
            doc.AddEq($"    = {Wm1} / {Ab}");
            doc.AddEq($"    = {nameof(BSo)}");
            doc.AddStressCheck(BSo, Sb);
            doc.AddEq($"BSa = Wm2 / Ab");
            doc.AddEq($"    = {Wm2} / {Ab}");
            doc.AddEq($"    = {nameof(BSa)}");
            doc.AddStressCheck(BSa, Sa);

            doc.AddSemiboldLine("Flange Rigidity Calculations");

            if (IsDesignedAsIntegral)
            {
                // Integral rigidity uses V, L, ho and go². Bsc divides the moment, so a larger
                // concentration factor lowers the printed index.
                doc.AddEq($"Jo = 52.14 * V * Mo / Bsc / (L * Eo * go² * 0.3 * ho)");
                doc.AddEq($"   = 52.14 * {V} * {Mo} / {Bsc} / ({L} * {Eo} * {go}² * 0.3 * {ho})");
                AddFlangeRigidityCheck(Jo, doc);
                doc.AddEq($"Ja = 52.14 * V * Ma / Bsc / (L * Ea * go² * 0.3 * ho)");
                doc.AddEq($"   = 52.14 * {V} * {Ma} / {Bsc} / ({L} * {Ea} * {go}² * 0.3 * {ho})");
                AddFlangeRigidityCheck(Ja, doc);
            }
            else
            {
                // Non-integral rigidity uses t³ and Log(K) instead of the hub terms. Each result
                // goes through AddFlangeRigidityCheck, which prints the value and its verdict.
                doc.AddEq($"Jo = 109.4 * Mo / Bsc / (Eo * t³ * 0.2 * Log(K))");
                doc.AddEq($"Jo = 109.4 * {Mo} / {Bsc} / ({Eo} * {t}³ * 0.2 * Log({K}))");
                AddFlangeRigidityCheck(Jo, doc);
                doc.AddEq($"Ja = 109.4 * Ma / Bsc / (Ea * t³ * 0.2 * Log(K))");
                doc.AddEq($"Ja = 109.4 * {Ma} / {Bsc} / ({Ea} * {t}³ * 0.2 * Log({K}))");
                AddFlangeRigidityCheck(Ja, doc);
            }

            // Writes the Appendix O section into the same document before saving. It is skipped
            // when Map found no Appendix O or WRC 538 calculation.
            Pcc1AppendixOCalcViewModel?.CreateReport(doc);

            // The caller owns the stream; this method writes to it but does not close it here.
            doc.SaveToStream(stream);
        }

        /// <summary>
        /// Applies the unit system to this model first, then to the nested Appendix O model if
        /// there is one, so both sections of a report use the same units.
        /// </summary>
        public override void SetUomSystem(UnitConversionArgs args)
        {
            base.SetUomSystem(args);
            Pcc1AppendixOCalcViewModel?.SetUomSystem(args);
        }

        /// <summary>
        /// Builds the 2023 layout. It prints H, Hp, HD and HT, then Wm1 = H + Hp and Wm2 against
        /// the mating flange, then Am from Sb and Sa and W from Sa. It has no moments of inertia
        /// table and no Appendix O section.
        /// </summary>
        public void CreateOutputReport_2023(Stream stream)
        {
            var doc = new RtfDocumentServer(this);
            this.PrintLink = doc.GetPrintLink();
            doc.AddBoldLine(Part?.Name + " for " + ExchViewModelItemNo + " - ASME Section VIII Division 1");

            doc.AddTable(
                GetRow(nameof(FlangeType)),
                GetRow(nameof(FlangeMaterial)),
                GetSymbolRow(nameof(P), "Design pressure"),
                GetRow(nameof(DesignTemperature)),
                GetRow(nameof(BoreCorrosionAllowance)),
                GetSymbolRow(nameof(B), "Flange inside diameter, corroded"),
                GetSymbolRow(nameof(A), "Flange outside diameter"),
                GetSymbolRow(nameof(t), "Flange thickness used for calculations"),
                GetRow(nameof(MaximumThickness), null, "Flange thickness including facing"),
                GetRow(nameof(FlangeFacing)),
                GetRow(nameof(FlangeRecessDepth)),
                GetSymbolRow(nameof(go), "Thickness of hub at small end, corroded"),
                GetSymbolRow(nameof(g1), "Thickness of hub at large end, corroded"),
                GetSymbolRow(nameof(h), "Hub length"),
                GetSymbolRow(nameof(Sfo), "Flange allowable stress at design temperature"),
                GetSymbolRow(nameof(Sfa), "Flange allowable stress at ambient temperature"),
                GetSymbolRow(nameof(Eo), "Flange modulus of elasticity at design temperature"),
                GetSymbolRow(nameof(Ea), "Flange modulus of elasticity at ambient temperature"),
                GetRow(nameof(BoltMaterial)),
                GetRow(nameof(BoltDiameter)),
                GetRow(nameof(BoltCount)),
                GetSymbolRow(nameof(C), "Bolt circle diameter"),
                GetSymbolRow(nameof(Sb), "Bolt allowable stress at design temperature"),
                GetSymbolRow(nameof(Sa), "Bolt allowable stress at ambient temperature"),
                GetRow(nameof(GasketFacingSketch)),
                GetRow(nameof(GasketSeatingColumn)),
                GetRow(nameof(GasketOutsideDiameterContactFace), null, "Gasket outside diameter of contact face"),
                GetRow(nameof(GasketInsideDiameterContactFace), null, "Gasket inside diameter of contact face"),
                GetRow(nameof(GasketFactor), "m", null),
                GetRow(nameof(GasketDesignSeatingStress), "y", null),
                GetRow(nameof(GasketThickness), "T", null),
                GetRow(nameof(GasketRibLength), "rib_l", null),
                GetRow(nameof(GasketRibWidth), "rib_w", null),
                GetRow(nameof(GasketRib_b), "rib_b", "Gasket rib effective width"),
                GetRow(nameof(GasketRibFactor), "rib_m", null),
                GetRow(nameof(GasketRibDesignSeatingStress), "rib_y", null));

            doc.AddWhiteSpace(10);

            doc.AddLine("b0 = " + b0_equation + " = " + UomV(nameof(b0)));
            doc.AddLine("b = " + b_equation + " = " + UomV(nameof(b)));
            doc.AddLine("G = " + G_equation + " = " + UomV(nameof(G)));

            doc.AddWhiteSpace(10);

            // Unlike the 2025 layout, this heads the load block with a section title and prints Hp
            // on its own before combining it into Wm1.
            doc.AddSemiboldLine("Flange and bolt load calculations");

            // H = PI/4 * G^2 * P
            doc.AddEq($"H = PI/4 * G² * P");
            doc.AddEq($"  = PI/4 * {G}² * {P}");
            doc.AddEq($"  = {nameof(H)}");
            doc.AddWhiteSpace(10);

            doc.AddEq($"Hp = 2 * b * PI * G * m * P + 2 * rib_b * rib_m * rib_l * P");
            doc.AddEq($"   = 2*{b}*PI*{G}*{GasketFactor}*{P} + 2*{GasketRib_b}*{GasketRibFactor}*{GasketRibLength}*{P}");
            doc.AddEq($"   = {nameof(Hp)}");
            doc.AddWhiteSpace(10);

            // Bolt design load for gasket operating condition (W_m1)
            // W_m1 = H_p + H

            doc.AddEq($"HD = PI/4 * B² * P");
            doc.AddEq($"   = PI/4 * {B}² * {P}");
            doc.AddEq($"   = {nameof(HD)}");
            doc.AddWhiteSpace(10);

            doc.AddEq($"HT = H - HD");
            doc.AddEq($"   = {H} - {HD}");
            doc.AddEq($"   = {nameof(HT)}");
            doc.AddWhiteSpace(10);

            // For example, with H = 1000, Hp = 300 and a mating value of 1200, Wm1 = Max(1300,
            // 1200) = 1300.
            doc.AddEq($"Wm1 = Max( H + Hp , mating_flange_Wm1 )");
            doc.AddEq($"    = Max( {H} + {Hp} , {Wm1MatingFlange.GetValueOrDefault()} )");
            doc.AddEq($"    = {nameof(Wm1)}");
            doc.AddWhiteSpace(10);

            doc.AddEq($"Wm2 = Max( y * b * PI * G  + rib_b * rib_y * rib_l , mating_flange_Wm2 )");
            doc.AddEq($"    = Max( {GasketDesignSeatingStress}*{b}*PI*{G}  + {GasketRib_b}*{GasketRibDesignSeatingStress}*{GasketRibLength} , {Wm2MatingFlange.GetValueOrDefault()} )");
            doc.AddEq($"    = {nameof(Wm2)}");
            doc.AddWhiteSpace(10);

            // The larger of the operating and the seating area requirement becomes Am. For
            // example, 1300 / 25 = 52 against Wm2 / Sa.
            doc.AddEq($"Am = Max( Wm1/Sb , Wm2/Sa )");
            doc.AddEq($"   = Max( {Wm1}/{Sb} , {Wm2}/{Sa} )");
            doc.AddEq($"   = {nameof(Am)}");
            doc.AddWhiteSpace(10);

            // The mean of the required and the actual bolt area, times Sa. For example, with Am =
            // 52, Ab = 60 and Sa = 25, W = 0.5 * 112 * 25 = 1400.
            doc.AddEq($"W = 0.5 * (Am + Ab) * Sa");
            doc.AddEq($"  = 0.5 * ({Am} + {Ab}) * {Sa}");
            doc.AddEq($"  = {nameof(W)}");
            doc.AddWhiteSpace(10);

            // HGo is printed as the share of Wm1 left after the pressure end load H.
            doc.AddEq($"HGo = Wm1 - H");
            doc.AddEq($"    = {Wm1} - {H}");
            doc.AddEq($"    = {nameof(HGo)}");
            doc.AddWhiteSpace(10);

            doc.AddEq($"HT  = H - HD");
            doc.AddEq($"    = {H} - {HD}");
            doc.AddEq($"    = {nameof(HT)}");
            doc.AddWhiteSpace(10);

            doc.AddEq($"Nmin = Ab * Sa / (2 * y * PI * G)");
            doc.AddEq($"     = {Ab} * {Sa} / (2 * {GasketDesignSeatingStress} * PI * {G})");
            doc.AddEq($"     = {nameof(Nmin)}");

            doc.AddWhiteSpace(10);

            doc.AddEq($"Bsmax = 2 * a + 6 * t / (m + 0.5)");
            doc.AddEq($"      = 2 * {a} + 6 * {t} / ({GasketFactor} + 0.5)");
            doc.AddEq($"      = {nameof(Bsmax)}");

            doc.AddWhiteSpace(10);

            // Bolt load concentration factor
            if (BoltLoadConcentrationMethod == BoltLoadConcentrationMethod.ASME)
            {
                doc.AddSemiboldLine("Bolt load concentration factor based on ASME App 2 equation 3");
                doc.AddEq($"= Max( Sqrt( Bs / ( 2 * a + t ) ), 1 )");
                doc.AddEq($"= Max( Sqrt( {Bs} / ( 2 * {a} + {t} ) ) , 1 )");
                doc.AddEq($"= {nameof(Bsc)}");
            }

            if (BoltLoadConcentrationMethod == BoltLoadConcentrationMethod.TEMA)
            {
                doc.AddSemiboldLine("Bolt load concentration factor based on TEMA RCB 11.23");
                doc.AddEq($"= Max( Sqrt( Bs / Bsmax) ), 1 )");
                doc.AddEq($"= Max( Sqrt( {Bs} / {Bsmax} ) , 1 )");
                doc.AddEq($"= {nameof(Bsc)}");
            }

            doc.AddWhiteSpace(10);

            // In this layout the lever arms come after the bolt load concentration factor and
            // before the factor table, which is the reverse of the 2025 order.
            doc.AddSemiboldLine("Lever arm calculations");
            
            // hD, hG, hT (4.16.13.2 moment arm)
            
            if (this.IsRingTypeFlange)
            {
                doc.AddEq($"hD = 0.5 * ( C - flange_inside_diameter )");
                doc.AddEq($"   = 0.5 * ( {C} - {FlangeInsideDiameter} )");
                doc.AddEq($"   = {nameof(hD)}");
                doc.AddWhiteSpace(10);

                doc.AddEq($"hG = 0.5 * ( C - G )");
                doc.AddEq($"   = 0.5 * ( {C} - {G} )");
                doc.AddEq($"   = {nameof(hG)}");
                doc.AddWhiteSpace(10);

                doc.AddEq($"hT = 0.5 * ( hD - hG )");
                doc.AddEq($"   = 0.5 * ( {hD} - {hG} )");
                doc.AddEq($"   = {nameof(hT)}");
                doc.AddWhiteSpace(10);
            }
            else
            {
                doc.AddEq($"hD = R + 0.5 * g1");
                doc.AddEq($"   = {R} + 0.5 * {g1}");
                doc.AddEq($"   = {nameof(hD)}");
                doc.AddWhiteSpace(10);

                doc.AddEq($"hG = 0.5 * ( C - G )");
                doc.AddEq($"   = 0.5 * ( {C} - {G} )");
                doc.AddEq($"   = {nameof(hG)}");
                doc.AddWhiteSpace(10);

                doc.AddEq($"hT = 0.5 * ( R + g1 + hG )");
                doc.AddEq($"   = 0.5 * ( {R} + {g1} + {hG} )");
                doc.AddEq($"   = {nameof(hT)}");
                doc.AddWhiteSpace(10);
            }

            // integral flange factors (optional by flange condition) K, T, U, Y, Z, F, V, f, e, d

            if (IsDesignedAsIntegral)
            {
                // Lists the shape factors for integral design only. The e and d headers carry
                // their unit controllers, and there is no L column.
                doc.AddSemiboldLine($"Integral flange factors");

                doc.AddTable(new string[][]
                {
                    new string[] { "K", "T", "U", "V", "Y", "Z", "F", "V", "f", $"e ({Flange_e})", $"d ({Flange_d})" },
                    new string[] { K.SL(), T.SL(), U.SL(), V.SL(), Y.SL(), Z.SL(), F.SL(), V.SL(), f.SL(), e.SL(), d.SL() },
                });

                doc.AddWhiteSpace(10);
            }

            doc.AddSemiboldLine("Stress calculations");

            // f * Mo / (L * g1^2 * B)
            // SHo, SRo, STo, SAa
            if (IsDesignedAsIntegral)
            {
                doc.AddEq($"SHo = f * Mo / (L * g1² * B)");
                doc.AddEq($"    = {f} * {Mo} / ({L} * {g1}² * {B})");
                doc.AddEq($"    = {nameof(SHo)}");
                doc.AddStressCheck(SHo, SHoAllowable);
                doc.AddEq($"SRo = (1.33 * t * e + 1) * Mo / (L * t² * B)");
                doc.AddEq($"    = (1.33 * {t} * {e} + 1) * {Mo} / ({L} * {t}² * {B})");
                doc.AddEq($"    = {nameof(SRo)}");
                doc.AddStressCheck(SRo, Sfo);
                doc.AddEq($"STo = Y * Mo / (t² * B) - Z * SRo");
                doc.AddEq($"    = {Y} * {Mo} / ({t}² * {B}) - {Z} * {SRo}");
                doc.AddEq($"    = {nameof(STo)}");
                doc.AddStressCheck(STo, Sfo);
            }
            else
            {
                doc.AddEq($"STo = Y * Mo / (t² * B)");
                doc.AddEq($"    = {Y} * {Mo} / ({t}² * {B})");
                doc.AddEq($"    = {nameof(STo)}");
                doc.AddStressCheck(STo, Sfo);
            }


            if (IsDesignedAsIntegral)
            {
                doc.AddEq($"SAo = 0.5 * (SHo + Max(SRo, STo))");
                doc.AddEq($"    = 0.5 * ({SHo} + Max({SRo}, {STo}))");
                doc.AddEq($"    = {nameof(SAo)}");
                doc.AddStressCheck(SAo, Sfo);
                doc.AddEq($"SHa = f * Ma / (L * g1² * B)");
                doc.AddEq($"    = {f} * {Ma} / ({L} * {g1}² * {B})");
                doc.AddEq($"    = {nameof(SHa)}");
                doc.AddStressCheck(SHa, SHaAllowable);
                doc.AddEq($"SRa = (1.33 * t * e + 1) * Ma / (L * t² * B)");
                doc.AddEq($"    = (1.33 * {t} * {e} + 1) * {Ma} / ({L} * {t}² * {B})");
                doc.AddEq($"    = {nameof(SRa)}");
                doc.AddStressCheck(SRa, Sfa);
                doc.AddEq($"STa = Y * Ma / (t² * B) - Z * SRa");
                doc.AddEq($"    = {Y} * {Ma} / ({t}² * {B}) - {Z} * {SRa}");
                doc.AddEq($"    = {nameof(STa)}");
                doc.AddStressCheck(STa, Sfa);
            }
            else
            {
                doc.AddEq($"STa = Y * Ma / (t² * B)");
                doc.AddEq($"    = {Y} * {Ma} / ({t}² * {B})");
                doc.AddEq($"    = {nameof(STa)}");
                doc.AddStressCheck(STa, Sfa);
            }

            if (IsDesignedAsIntegral)
            {
                doc.AddEq($"SAa = 0.5 * (SHa + Max(SRa, STa))");
                doc.AddEq($"    = 0.5 * ({SHa} + Max({SRa}, {STa}))");
                doc.AddEq($"    = {nameof(SAa)}");
                doc.AddStressCheck(SAa, Sfa);
            }

            doc.AddEq($"BSo = Wm1 / Ab");
            doc.AddEq($"    = {Wm1} / {Ab}");
            doc.AddEq($"    = {nameof(BSo)}");
            doc.AddStressCheck(BSo, Sb);
            doc.AddEq($"BSa = Wm2 / Ab");
            doc.AddEq($"    = {Wm2} / {Ab}");
            doc.AddEq($"    = {nameof(BSa)}");
            doc.AddStressCheck(BSa, Sa);

            doc.AddSemiboldLine("Flange Rigidity Calculations");

            if (IsDesignedAsIntegral)
            {
                doc.AddEq($"Jo = 52.14 * V * Mo / Bsc / (L * Eo * go² * 0.3 * ho)");
                doc.AddEq($"   = 52.14 * {V} * {Mo} / {Bsc} / ({L} * {Eo} * {go}² * 0.3 * {ho})");
                AddFlangeRigidityCheck(Jo, doc);
                doc.AddEq($"Ja = 52.14 * V * Ma / Bsc / (L * Ea * go² * 0.3 * ho)");
                doc.AddEq($"   = 52.14 * {V} * {Ma} / {Bsc} / ({L} * {Ea} * {go}² * 0.3 * {ho})");
                AddFlangeRigidityCheck(Ja, doc);
            }
            else
            {
                doc.AddEq($"Jo = 109.4 * Mo / Bsc / (Eo * t³ * 0.2 * Log(K))");
                doc.AddEq($"Jo = 109.4 * {Mo} / {Bsc} / ({Eo} * {t}³ * 0.2 * Log({K}))");
                AddFlangeRigidityCheck(Jo, doc);
                doc.AddEq($"Ja = 109.4 * Ma / Bsc / (Ea * t³ * 0.2 * Log(K))");
                doc.AddEq($"Ja = 109.4 * {Ma} / {Bsc} / ({Ea} * {t}³ * 0.2 * Log({K}))");
                AddFlangeRigidityCheck(Ja, doc);
            }

            // Ends the 2023 report without the Appendix O section and writes it to the caller's
            // stream.
            doc.SaveToStream(stream);
        }

        /// <summary>
        /// Appends the value as formatted by S(), then a green or red verdict on the same line.
        /// Both report layouts call this for Jo and Ja.
        /// </summary>
        public void AddFlangeRigidityCheck(double? rigidity, RtfDocumentServer doc)
        {
            doc.AddText($"   = {rigidity.S()}     ");
            // A null index compares false under lifted comparison and so gets the red text. For
            // example, 0.85 prints green, while 1.2 or null prints red.
            if (rigidity <= 1)
            {
                doc.AddGreenText("rigidity index is <= 1\n\n");
            }
            else
            {
                doc.AddRedText("rigidity index should be <= 1\n\n");
            }
        }

        /// <summary>
        /// Copies everything the reports read from the flange and its CodeCalc. Values under
        /// ShapeConstants and Loads are read with null-conditional access, so a missing object
        /// leaves those properties null instead of failing.
        /// </summary>
        public void Map(Flange flange)
        {
            // Most results come from this calculation object. Geometry, materials and gasket data
            // come from the flange itself.
            var app2 = flange.CodeCalc;

            this.I = app2.I;
            this.AA = app2.AA;
            this.BB = app2.BB;
            this.CC = app2.CC;
            this.DDG = app2.DDG;
            this.KAB = app2.KAB;
            this.KCD = app2.KCD;
            this.IP = app2.Ip;

            // Feeds the layout choice made in CreateOutputReport.
            this.AsmeEditionText = app2.CodeContext.AsmeEdition.Description();

            this.FlangeType = flange.FlangeType.Description();
            // Every flange type other than weld neck counts as ring type, which selects the
            // ring-type moment arm formulas in the reports.
            this.IsRingTypeFlange = flange.FlangeType != ValmeDor.Calc.Enums.FlangeType.WeldNeck;
            this.BoltLoadConcentrationMethod = app2.BoltLoadConcentrationMethod;

            this.FlangeMaterial = flange.MaterialSpec;
            this.P = flange.DesignPress;
            this.DesignTemperature = flange.DesignTemp;

            this.BoreCorrosionAllowance = flange.CorrosionAllowance;
            this.FlangeInsideDiameter = flange.InsideDiameter;
            this.B = flange.B_Cor;
            this.A = flange.A_OD;
            this.t = flange.Thickness;
            this.MaximumThickness = flange.MaximumThickness;
            this.go = flange.g0Cor;
            this.g1 = flange.g1Cor;
            // The same weld neck test decides whether h holds the hub length or the corner weld
            // size.
            this.h = flange.FlangeType == ValmeDor.Calc.Enums.FlangeType.WeldNeck ? flange.HubLength : flange.CornerWeldSize;
            this.Sfo = app2.Sfo;
            this.Sfa = app2.Sfa;
            this.R = app2.R;

            this.BoltMaterial = flange.Bolting.MaterialSpec;
            this.Sb = app2.Sb;
            this.Sa = app2.Sa;
            this.Sbo = app2.Sbo;
            this.Sbg = app2.Sbg;
            this.Am = app2.Am;
            this.Ab = app2.Ab;
            this.Bsmax = app2.Bsmax;
            this.BoltCount = flange.Bolting.PartCountPerExch;
            this.BoltDiameter = flange.Bolting.Diameter;
            this.Bs = app2.Bs;
            // Bsmin takes the calculation Bolting's TEMA minimum bolt spacing. None of the report
            // sections print it.
            this.Bsmin = app2.Bolting.TemaMinBoltSpacingB;
            this.Bsc = app2.Bsc;
            this.BSo = app2.BSo;
            this.BSa = app2.BSa;

            // h0 is read from the shape constants; when ShapeConstants is null, ho and the factors
            // from K to d all become null.
            this.ho = app2.ShapeConstants?.h0;

            this.Eo = flange.Eo;
            this.Ea = flange.Ea;
            // a and C come from the calculation's Bolting, while BoltDiameter and BoltCount came
            // from the flange's Bolting.
            this.a = app2.Bolting.Diameter;
            this.C = app2.Bolting.C_BoltCircle;

            this.FlangeFacing = flange.Facing.Description();
            this.FlangeRecessDepth = flange.RecessDepth;
            this.GasketFacingSketch = flange.Gasket.Sketch.Description();

            this.GasketOutsideDiameterContactFace = flange.Gasket.OutsideDiameterContactFace;
            this.GasketInsideDiameterContactFace = flange.Gasket.InsideDiameterContactFace;
            this.IsDesignedAsIntegral = flange.IsDesignedAsIntegral;

            this.GasketFactor = flange.Gasket.m;
            this.GasketDesignSeatingStress = flange.Gasket.y;
            this.Nmin = app2.Nmin;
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

            this.Wm2 = app2.Wm2;
            // A flange with no mating flange leaves both mating values null, and the reports show
            // them as 0.
            this.Wm2MatingFlange = flange.MatingFlange?.CodeCalc.Wm2_this_flange;
            this.Wm2ThisFlange = app2.Wm2_this_flange;

            // (5.4.5.2) Wgs = max((y*b*eqPI*G)+(RibArea*RibForce), FlgForce_Wm2)
            this.Wgs = app2.Wgs;

            this.Wg = app2.Wg;

            this.Wo = app2.Wo;

            this.FA = app2.Loads?.FA;
            this.ME = app2.Loads?.ME;
            this.Hp = app2.Hp;
            this.H = app2.H;

            this.Wm1 = app2.Wm1;
            this.Wm1MatingFlange = flange.MatingFlange?.CodeCalc.Wm1_this_flange;

            this.Wm1ThisFlange = app2.Wm1_this_flange;
            this.W = app2.W;
            this.HD = app2.HD;
            this.HGo = app2.HGo;
            this.HT = app2.HT;
            this.HGa = app2.HGa;
            this.hD = app2.hD;
            this.hG = app2.hG;
            this.hT = app2.hT;
            this.K = app2.ShapeConstants?.K;
            this.T = app2.ShapeConstants?.T;
            this.U = app2.ShapeConstants?.U;
            this.Y = app2.ShapeConstants?.Y;
            this.Z = app2.ShapeConstants?.Z;
            this.F = app2.ShapeConstants?.F;
            this.V = app2.ShapeConstants?.V;
            this.f = app2.ShapeConstants?.f;
            this.e = app2.ShapeConstants?.e;
            this.d = app2.ShapeConstants?.d;

            this.L = app2.L;
            this.MD = app2.MD;
            this.MG = app2.Mg;
            this.Mo = app2.Mo;
            this.Ma = app2.Ma;

            this.SHo = app2.SHo;
            this.SRo = app2.SRo;
            this.STo = app2.STo;
            this.SAo = app2.SAo;
            this.SHa = app2.SHa;
            this.SRa = app2.SRa;
            this.STa = app2.STa;
            this.SAa = app2.SAa;
            this.SHoAllowable = app2.SHoAllowable;
            this.SHaAllowable = app2.SHaAllowable;
            this.Ja = app2.Ja;
            this.Jo = app2.Jo;

            // The nested model is kept only when both calculations exist. An existing instance is
            // remapped rather than replaced, so whatever was set on it earlier is kept. Otherwise
            // it is cleared, so the 2025 report skips its section.
            if (app2.Pcc1AppOCalc != null && app2.Wrc538Calc != null)
            {
                if (this.Pcc1AppendixOCalcViewModel == null)
                {
                    this.Pcc1AppendixOCalcViewModel = new Pcc1AppendixOCodeCalcViewModel();
                }

                this.Pcc1AppendixOCalcViewModel.Map(app2.Pcc1AppOCalc, app2.Wrc538Calc);
            }
            else
            {
                this.Pcc1AppendixOCalcViewModel = null;
            }
        }

        /// <summary>
        /// Unit controller for e in the inverse-length group. Its text is inserted into the e
        /// column header of the factor tables.
        /// </summary>
        [JsonIgnore]
        public UomController Flange_e { get; } = new UomController("e", UomGroup.InverseLength);

        /// <summary>
        /// Unit controller for d in the length-cubed group. Its text is inserted into the d column
        /// header.
        /// </summary>
        [JsonIgnore]
        public UomController Flange_d { get; } = new UomController("d", UomGroup.LengthCubed);

        /// <summary>
        /// One controller in the moment of inertia group, built with the symbols I, IP, KAB and
        /// KCD.
        /// </summary>
        [JsonIgnore]
        public UomController moment_of_inertia { get; } = new UomController(UomGroup.MomentOfInertia, "I", "IP", "KAB", "KCD");
    }
}
