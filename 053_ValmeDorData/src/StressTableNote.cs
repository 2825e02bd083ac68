/*
 * Provides two fixed, in-memory catalogues of stress-table footnotes, one for ferrous and one for
 * nonferrous materials. Each entry pairs a short code with its remark text. Static property
 * initializers build both lists once, the first time the class is touched, and every caller then
 * shares the same two List instances. Codes repeat between the catalogues with different wording,
 * so a code such as G2 identifies a note only after the ferrous or nonferrous list has been
 * chosen. The class has no lookup method, so matching a code to its remark means searching the
 * chosen list on Number.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Data
{
    /// <summary>
    /// A fixed pairing of a footnote code and its remark. The constructor sets both values, and
    /// neither property can be reassigned afterwards.
    /// </summary>
    public class StressTableNote
    {
        /// <summary>
        /// Footnote code made of a letter group and a number, for example G1, H3, S11, T7 or W15.
        /// Because it is a string it sorts ordinally, so G10 comes before G2 and T12 before T2. Any
        /// numeric ordering has to parse the digits after the letter.
        /// </summary>
        public string Number { get; }
        /// <summary>
        /// Remark text. Several remarks embed \n to put lettered sub-items (a), (b) and so on onto
        /// separate lines. Many contain non-ASCII characters such as en dashes, degree signs and
        /// fractions like ¾, so any display, export or storage must keep Unicode intact and honour
        /// the embedded line breaks.
        /// </summary>
        public string Remark { get; }
        /// <summary>
        /// Stores both arguments as given, with no checks. Null or empty strings and codes already
        /// used elsewhere are all accepted without complaint.
        /// </summary>
        public StressTableNote(string number, string remark)
        {
            this.Number = number;
            this.Remark = remark;

        }


        public static List<StressTableNote> FerrousNotes { get; } = new List<StressTableNote>()
        {
            new StressTableNote("G1","To these stress values a casting quality factor as specified in PG–25 of Section I; UG–24 of Section VIII, Division 1; or TM–190 of Section XII shall be applied."),
            new StressTableNote("G2","These stress values include a joint efficiency factor of 0.60."),
            new StressTableNote("G3","These stress values include a joint efficiency factor of 0.85."),
            new StressTableNote("G4","For Section I applications, these stresses apply when used for boiler, water wall, superheater, and economizer tubes that are enclosed within a setting. A joint efficiency factor of 0.85 is included in values above 850°F."),
            new StressTableNote("G5","Due to the relatively low yield strength of these materials, these higher stress values were established at temperatures where the short–time tensile properties govern to permit the use of these alloys where slightly greater deformation is acceptable. The stress values in this range exceed 662/3% but do not exceed 90% of the yield strength at temperature. Use of these stresses may result in dimensionalchanges due to permanent strain. These stress values are not recommended for the flanges of gasketed joints or other applications where slight amounts of distortion can cause leakage or malfunction. For Section III applications, Table Y–2 lists multiplying factors that, when applied to the yield strength values shown in Table Y–1, will give allowable stress values that will result in lower levels of permanent strain."),
            new StressTableNote("G6","Creep–fatigue, thermal ratcheting, and environmental effects are increasingly significant failure modes at temperatures in excess of 1500°F and shall be considered in the design."),
            new StressTableNote("G7","For Section VIII applications, these stress values are based on expected minimum values of 45,000 psi tensile strength and yield strength of 20,000 psi resulting from loss of strength due to thermal treatment required for the glass coating operation. UG–85 does not apply."),
            new StressTableNote("G8","These stress values are established from a consideration of strength only and will be satisfactory for average service. For bolted joints where freedom from leakage over a long period of time without retightening is required, lower stress values may be necessary as determined from the flexibility of the flange and bolts and corresponding relaxation properties."),
            new StressTableNote("G9","For Section III applications, the use of these materials shall be limited to materials for tanks covered in Subsections NC and ND, component supports, and for nonpressure–retaining attachments (NC/ND–2190)."),
            new StressTableNote("G10","Upon prolonged exposure to temperatures above 800°F, the carbide phase of carbon steel may be converted to graphite. See Nonmandatory Appendix A, A–201 and A–202."),
            new StressTableNote("G11","Upon prolonged exposure to temperatures above 875°F, the carbide phase of carbon–molybdenum steel may be converted to graphite. See Nonmandatory Appendix A, A–201 and A–202."),
            new StressTableNote("G12","At temperatures above 1000°F, these stress values apply only when the carbon is 0.04% or higher on heat analysis."),
            new StressTableNote("G13","These stress values at 1050°F and above shall be used only when the grain size is ASTM No. 6 or coarser."),
            new StressTableNote("G14","These stress values shall be used when the grain size is not determined or is determined to be finer than ASTM No. 6."),
            new StressTableNote("G15","For Section I applications, use is limited to stays as defined in PG–13 except as permitted by PG–11."),
            new StressTableNote("G16","For Section III Class 3 applications, these S values do not include a casting quality factor. Statically and centrifugally cast products meeting the requirements of NC–2570 shall receive a casting quality factor of 1.00."),
            new StressTableNote("G17","For Section III Class 3 applications, statically and centrifugally cast products meeting the requirements of NC–2571(a) and (b), and cast pipe fittings, pumps, and valves with inlet piping connections of 2 in. nominal pipe size and less, shall receive a casting quality factor of 1.00. Other casting quality factors shall be in accordance with the following:\n(a) for visual examination, 0.80;\n(b) for magnetic particle examination, 0.85;\n(c) for liquid penetrant examination, 0.85;(d) for radiography, 1.00;\n(e) for ultrasonic examination, 1.00;\n(f) for magnetic particle or liquid penetrant plus ultrasonic examination or radiography, 1.00."),
            new StressTableNote("G18","See Table Y–1 for yield strength values as a function of thickness over this range. Allowable stresses are independent of yield strength in this thickness range."),
            new StressTableNote("G19","This steel may be expected to develop embrittlement after service at moderately elevated temperature; see Nonmandatory Appendix A, A–207 and A–208."),
            new StressTableNote("G20","These stresses are based on weld metal properties."),
            new StressTableNote("G21","For Section I, use is limited to PEB–5.3. See PG–5.5 for cautionary note."),
            new StressTableNote("G22","For Section I applications, use of external pressure charts for material in the form of bar stock is permitted for stiffening rings only."),
            new StressTableNote("G23","For temperatures above the maximum temperature shown on the external pressure chart for this material, Fig. CS–2 may be used for the design using this material."),
            new StressTableNote("G24","A factor of 0.85 has been applied in arriving at the maximum allowable stress values in tension for this material. Divide tabulated values by 0.85 for maximum allowable longitudinal tensile stress."),
            new StressTableNote("G25","For Section III applications, for both Class 2 and Class 3, the completed vessel after final heat treatment shall be examined by the ultrasonic method in accordance with NB–2542 except that angle beam examination in both the circumferential and the axial directions may be performed in lieu of the straight beam examination in the axial direction. The tensile strength shall not exceed 125,000 psi."),
            new StressTableNote("G26","Material that conforms to Class 10, 11, or 12 is not permitted."),
            new StressTableNote("G27","Material that conforms to Class 11 or 12 is not permitted."),
            new StressTableNote("G28","Supplementary Requirement S15 of SA–781, Alternate Mechanical Test Coupons and Specimen Locations for Castings, is mandatory."),
            new StressTableNote("G29","For Section III applications, impact testing in accordance with the requirements of NC–2300 is required for Class 2 components and in accordance with ND–2300 for Class 3 components."),
            new StressTableNote("H1","For temperatures above 1000°F, these stress values may be used only if the material is heat treated by heating to the minimum temperature specified in the material specification, but not lower than 1900°F, and quenching in water or rapidly cooling by other means."),
            new StressTableNote("H2","For temperatures above 1000°F, these stress values may be used only if the material is heat treated by heating to a minimum temperature of 2000°F, and quenching in water or rapidly cooling by other means."),
            new StressTableNote("H3","Normalized and tempered."),
            new StressTableNote("H4","Solution treated and quenched."),
            new StressTableNote("H5","For Section III applications, if heat treatment is performed after forming or fabrication, it shall be performed at 1500°F to 1850°F for a period of time not to exceed 10 min at temperature, followed by rapid cooling."),
            new StressTableNote("H6","Material shall be solution annealed at 2010°F to 2140°F, followed by a rapid cooling in water or air."),
            new StressTableNote("S1","For Section I applications, stress values at temperatures of 850°F and above are permissible but, except for tubular products 3 in. O.D. or less enclosed within the boiler setting, use of these materials at these temperatures is not current practice."),
            new StressTableNote("S2","For Section I applications, stress values at temperatures of 900°F and above are permissible but, except for tubular products 3 in. O.D. or less enclosed within the boiler setting, use of these materials at these temperatures is not current practice."),
            new StressTableNote("S3","For Section I applications, stress values at temperatures of 1000°F and above are permissible but, except for tubular products 3 in. O.D. or less enclosed within the boiler setting, use of these materials at these temperatures is not current practice."),
            new StressTableNote("S4","For Section I applications, stress values at temperatures of 1150°F and above are permissible but, except for tubular products 3 in. O.D. or less enclosed within the boiler setting, use of these materials at these temperatures is not current practice."),
            new StressTableNote("S5","Material that conforms to Class 10, 11, or 12 is not permitted when the nominal thickness of the material exceeds ¾ in."),
            new StressTableNote("S6","Material that conforms to Class 10, 11, or 12 is not permitted when the nominal thickness of the material exceeds 1¼ in."),
            new StressTableNote("S7","The maximum thickness of unheat–treated forgings shall not exceed 3¾ in. The maximum thickness as–heat–treated may be 4 in."),
            new StressTableNote("S8","The maximum section thickness shall not exceed 3 in. for double–normalized–and–tempered forgings, or 5 in. for quenched–and–tempered forgings."),
            new StressTableNote("S9","Both NPS 8 and larger, and schedule 140 and heavier."),
            new StressTableNote("S10","The maximum pipe size shall be NPS 4 and the maximum thickness in any pipe size shall be Schedule 80."),
            new StressTableNote("S11","Either NPS 8 and larger and less than schedule 140 wall, or less than NPS 8 and all wall thicknesses."),
            new StressTableNote("T1","Allowable stresses for temperatures of 700°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T2","Allowable stresses for temperatures of 750°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T3","Allowable stresses for temperatures of 850°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T4","Allowable stresses for temperatures of 900°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T5","Allowable stresses for temperatures of 950°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T6","Allowable stresses for temperatures of 1000°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T7","Allowable stresses for temperatures of 1050°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T8","Allowable stresses for temperatures of 1100°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T9","Allowable stresses for temperatures of 1150°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T10","Allowable stresses for temperatures of 800°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T11","Allowable stresses for temperatures of 650°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T12","Allowable stresses for temperatures of 1200°F and above are values obtained from time–dependent properties."),
            new StressTableNote("W1","Not for welded construction."),
            new StressTableNote("W2","Not for welded construction in Section III."),
            new StressTableNote("W3","Welded."),
            new StressTableNote("W4","Nonwelded, or welded if the tensile strength of the Section IX reduced section tension test is not less than 100 ksi."),
            new StressTableNote("W5","Welded, with the tensile strength of the Section IX reduced tension test less than 100 ksi but not less than 95 ksi."),
            new StressTableNote("W6","This material may be welded by the resistance technique."),
            new StressTableNote("W7","In welded construction for temperatures above 850°F, the weld metal shall have a carbon content of greater than 0.05%."),
            new StressTableNote("W8","Welding and oxygen or other thermal cutting processes are not permitted when carbon content exceeds 0.35% by heat analysis."),
            new StressTableNote("W9","For Section I applications, for pressure retaining welds in 2¼Cr–1Mo materials, other than circumferential butt welds less than or equal to 3½ in. in outside diameter, when the design metal temperatures exceed 850°F, the weld metal shall have a carbon content greater than 0.05%."),
            new StressTableNote("W10","For Section III applications, material that conforms to Class 10, 13, 20, 23, 30, 33, 40, 43, 50, or 53 is not permitted for Class 2 and Class 3 construction when a weld efficiency factor of 1.00 is used in accordance with Note W12."),
            new StressTableNote("W11","For Section VIII applications, Section IX, QW–250 Variables QW–404.12, QW–406.3, QW–407.2, and QW–409.1 shall also apply to this material. These variables shall be applied in accordance with the rules for welding of Part UF."),
            new StressTableNote("W12","These S values do not include a longitudinal weld efficiency factor. For Section III applications, for materials welded without filler metal, ultrasonic examination, radiographic examination, or eddy current examination, in accordance with NC–2550, shall provide a longitudinal weld efficiency factor of 1.00. Materials welded with filler metal meeting the requirements of NC–2560 shall receive a longitudinal weld efficiency factor of 1.00. Other longitudinal weld efficiency factors shall be in accordance with the following:\n(a) for single butt weld, with filler metal, 0.80;\n(b) for single or double butt weld, without filler metal, 0.85;\n(c) for double butt weld, with filler metal, 0.90;\n(d) for single or double butt weld, with radiography, 1.00."),
            new StressTableNote("W13","For Section I applications, electric resistance and autogenous welded tubing may be used with these stresses, provided the following additional restrictions and requirements are met:\n(a) The tubing shall be used for boiler, waterwall, superheater, and economizer tubes that are enclosed within the setting.\n(b) The maximum outside diameter shall be 3½ in.\n(c) The weld seam of each tube shall be subjected to an angle beam ultrasonic inspection per SA–450.\n(d) A complete volumetric inspection of the entire length of each tube shall be performed in accordance with SA–450.\n(e) Material test reports shall be supplied."),
            new StressTableNote("W14","These S values do not include a weld factor. For Section VIII, Division 1 and Section XII applications using welds made without filler metal, the tabulated tensile stress values shall be multiplied by 0.85. For welds made with filler metal, consult UW–12 for Section VIII, Division 1, or TW–130.4 for Section XII, as applicable."),
            new StressTableNote("W15","The Nondestructive Electric Test requirements of SA–53 Type E pipe are required for all sizes. The pipe shall be additionally marked NDE and so noted on the material certification."),
        };
        /// <summary>
        /// Nonferrous footnotes in list order: G1–G33, H1–H4, T1–T19 and W1–W16, with no S group.
        /// The same code carries different text here than in FerrousNotes. G1 here concerns steam
        /// at 250 psi, while ferrous G1 concerns a casting quality factor, so taking a remark from
        /// the wrong list gives the wrong note. T1 to T18 rise from 250°F to 1250°F, but T19 is
        /// 450°F, so code order is again not temperature order. Like the ferrous list, this is one
        /// shared, mutable instance.
        /// </summary>
        public static List<StressTableNote> NonFerrousNotes { get; } = new List<StressTableNote>()
        {
            new StressTableNote("G1","For steam at 250 psi (406°F), the values given for 400°F may be used."),
            new StressTableNote("G2","At temperatures over 1000°F, these stress values apply only when the carbon is 0.04% or higher."),
            new StressTableNote("G3","In the absence of evidence that the casting is of high quality throughout, values not in excess of 80% of those given in the Table shall be used. This is not intended to apply to valves and fittings made to recognized standards."),
            new StressTableNote("G4","Creep–fatigue, thermal ratcheting, and environmental effects are increasingly significant failure modes at temperatures in excess of 1500°F and shall be considered in the design."),
            new StressTableNote("G5","Due to the relatively low yield strength of these materials, these higher stress values were established at temperatures where the short–time tensile properties govern to permit the use of these alloys where slightly greater deformation is acceptable. The stress values in time tensile properties govern to permit the use of these alloys where slightly greater deformation is acceptable. The stress values in this range exceed 662/3% but do not exceed 90% of the yield strength at temperature. Use of these stresses may result in dimensional changes due to permanent strain. These stress values are not recommended for the flanges of gasketed joints or other applications where slight amounts of distortion can cause leakage or malfunction. For Section III applications, Table Y–2 lists multiplying factors that, when applied to the yield strength values shown in Table Y–1, will give allowable stress values that will result in lower levels of permanent strain."),
            new StressTableNote("G6","Maximum temperature for external pressure not to exceed 350°F."),
            new StressTableNote("G7","Use 350°F curve for all temperature values below 350°F."),
            new StressTableNote("G8","The stresses for this material are based on 120 ksi minimum tensile strength because of weld metal strength limitations."),
            new StressTableNote("G9","Use Figure NFC–6 up to and including 300°F. Use the 600°F curve of Figure NFC–3 above 300°F up to and including 400°F. Maximum temperature for external pressure not to exceed 400°F."),
            new StressTableNote("G10","Maximum temperature for external pressure not to exceed 450°F."),
            new StressTableNote("G11","Referenced external pressure chart is applicable up to 700°F."),
            new StressTableNote("G12","Referenced external pressure chart is applicable up to 800°F."),
            new StressTableNote("G13","For Section VIII and XII applications, use of external pressure charts for material in the form of bar stock is permitted for stiffener rings only."),
            new StressTableNote("G14","For Section VIII applications, a factor of 0.85 has been applied in arriving at the maximum allowable stress values in tension for this material. Divide tabulated values by 0.85 for maximum allowable longitudinal tensile stress."),
            new StressTableNote("G15","To these stress values a quality factor as specified in ND–3115 of Section III; UG–24 of Section VIII, Division 1; or TM–190 of Section XII shall be applied for castings. This is not intended to apply to valves and fittings made to recognized standards."),
            new StressTableNote("G16","Allowable stress values shown are 90% of those for the corresponding core material."),
            new StressTableNote("G17","Copper–silicon alloys are not always suitable when exposed to certain media and high temperatures, particularly steam above 212°F.  The user should ensure that the alloy selected is satisfactory for the service for which it is to be used."),
            new StressTableNote("G18","Because of the occasionally contingent danger from the failure of pressure vessels by stress corrosion cracking, the following is pertinent. These materials are suitable for engineering use under a wide variety of ordinary corrosive conditions with no particular hazard in respect to stress corrosion."),
            new StressTableNote("G19","Few alloys are completely immune to stress corrosion cracking in all combinations of stress and corrosive environments, and the supplier of the material should be consulted. Reference may also be made to the following sources: (1) Stress Corrosion Cracking Control Measures, B. F. Brown, U.S. National Bureau of Standards (1977), available from NACE, Texas; (2) The Stress Corrosion of Metals, H. L. Logan, John Wiley & Sons, New York, 1966."),
            new StressTableNote("G20","For plate only."),
            new StressTableNote("G21","The maximum operating temperature is arbitrarily set at 500°F because harder temper adversely affects design stress in the creep rupture temperature range."),
            new StressTableNote("G22","The minimum tensile strength of reduced tension specimens in accordance with QW–462.1 of Section IX shall not be less than 110,000 psi."),
            new StressTableNote("G23","This alloy is subject to severe loss of impact strength at room temperatures after exposure in the range of 1000°F to 1400°F."),
            new StressTableNote("G24","For stress relieved tempers (T351, T3510, T3511, T451, T4510, T4511, T651, T6510, T6511), stress values for materials in the basic temper shall be used."),
            new StressTableNote("G25","The tension test specimen from plate 0.500 in. and thicker is machined from the core and does not include the cladding alloy; therefore, the allowable stress values for thickness less than 0.500 in. shall be used."),
            new StressTableNote("G26","The tension test specimen from plate 0.500 in. and thicker is machined from the core and does not include the cladding alloy; therefore, the allowable stress values shown are 90% of those for the core material of the same thickness."),
            new StressTableNote("G27","Alloy N06022 in the solution annealed condition is subject to severe loss of impact strength at room temperatures after exposure in the range of 1000°F to 1250°F."),
            new StressTableNote("G28","For external pressure design, the maximum design temperature is limited to 1000°F."),
            new StressTableNote("G29","External pressure chart NFN–2 may be used for temperatures between 400°F and 600°F."),
            new StressTableNote("G30","Alloy N06025 in the solution annealed condition is subject to severe loss of rupture ductility in the approximate temperature range of 1200°F to 1400°F."),
            new StressTableNote("G31","For external pressure design, the maximum design temperature is limited to 1200°F."),
            new StressTableNote("G32","For Section I use, the y values (see Section I, PG–27.4.6) shall be as follows: for 1050°F and below, 0.4; for 1100°F, 0.5; and for 1150°F and above, 0.7."),
            new StressTableNote("G33","Allowable stress values listed are set equal to those of an annealed temper, as data were not provided to justify higher values."),
            new StressTableNote("H1","For temperatures above 1000°F, these stress values may be used only if the material is annealed at a minimum temperature of 1900°F and has a carbon content of 0.04% or higher."),
            new StressTableNote("H2","For temperatures above 1000°F, these stress values may be used only if the material is heat treated by heating it to a minimum temperature of 1900°F and quenching in water or rapidly cooling by other means."),
            new StressTableNote("H3","For Section I applications, cold drawn pipe and tube shall be annealed at 1900°F minimum."),
            new StressTableNote("H4","The material shall be given a 1725°F to 1825°F stabilizing heat treatment."),
            new StressTableNote("T1","Allowable stresses for temperatures of 250°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T2","Allowable stresses for temperatures of 300°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T3","Allowable stresses for temperatures of 350°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T4","Allowable stresses for temperatures of 400°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T5","Allowable stresses for temperatures of 500°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T6","Allowable stresses for temperatures of 550°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T7","Allowable stresses for temperatures of 600°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T8","Allowable stresses for temperatures of 750°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T9","Allowable stresses for temperatures of 800°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T10","Allowable stresses for temperatures of 850°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T11","Allowable stresses for temperatures of 900°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T12","Allowable stresses for temperatures of 950°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T13","Allowable stresses for temperatures of 1000°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T14","Allowable stresses for temperatures of 1050°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T15","Allowable stresses for temperatures of 1100°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T16","Allowable stresses for temperatures of 1150°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T17","Allowable stresses for temperatures of 1200°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T18","Allowable stresses for temperatures of 1250°F and above are values obtained from time–dependent properties."),
            new StressTableNote("T19","Allowable stresses for temperatures of 450°F and above are values obtained from time–dependent properties."),
            new StressTableNote("W1","No welding or brazing permitted."),
            new StressTableNote("W2","For Section VIII applications, UNF–56(d) shall apply for welded constructions."),
            new StressTableNote("W3","For welded and brazed constructions, stress values for O (annealed) temper material shall be used."),
            new StressTableNote("W4","The stress values given for this material are not applicable when either welding or thermal cutting is employed."),
            new StressTableNote("W5","These S values do not include a longitudinal weld efficiency factor. For Section III applications, for materials welded without filler metal, ultrasonic examination, radiographic examination, or eddy current examination, in accordance with NC–2550, shall provide a longitudinal weld efficiency factor of 1.00. Materials welded with filler metal meeting the requirements of NC–2560 shall receive a longitudinal weld efficiency factor of 1.00. Other longitudinal weld efficiency factors shall be in accordance with the following:\n(a) for single butt weld, with filler metal, 0.80;\n(b) for single or double butt weld, without filler metal, 0.85;\n(c) for double butt weld, with filler metal, 0.90;\n(d) for single or double butt weld, with radiography or ultrasonic, 1.00."),
            new StressTableNote("W6","Filler metal shall not be used in the manufacture of welded pipe or tubing."),
            new StressTableNote("W7","Strength of reduced–section tensile specimen required to qualify welding procedures. See QW–150, Section IX."),
            new StressTableNote("W8","After welding, heat treat at 1150°F to 1200°F, hold 1½ hr at temperature for the first inch of cross–section thickness and ½ hr for each additional inch, and air cool. For castings used in pumps, valves, and fittings 2 in. nominal pipe size and less, PWHT is not required for socket welds and attachment welds when the castings have been temper annealed at 1150°F to 1200°F prior to welding."),
            new StressTableNote("W9","If welded or brazed, the allowable stress values for the annealed condition shall be used and the minimum tensile strength of the reduced tension specimen in accordance with QW–462.1 of Section IX shall not be less than 30.0 ksi."),
            new StressTableNote("W10","When nonferrous materials conforming to specifications in Section II, Part B are used in welded or brazed construction, the maximum allowable working stresses shall not exceed the values given herein for annealed material at the metal temperature shown."),
            new StressTableNote("W11","These maximum allowable stress values are to be used in welded or brazed constructions."),
            new StressTableNote("W12","These S values do not include a weld factor. For Section VIII, Division 1 and Section XII applications using welds made without filler metal, the tabulated tensile stress values shall be multiplied by 0.85. For welds made with filler metal, consult UW–12 of Section VIII, Division 1, or TW–130.4 of Section XII, as applicable."),
            new StressTableNote("W13","For service at 1200°F or higher, the deposited weld metal shall be of the same nominal chemistry as the base metal."),
            new StressTableNote("W14","No welding permitted."),
            new StressTableNote("W15","For Section VIII and XII applications, no welding is permitted."),
            new StressTableNote("W16","Use NFA–12 when welded with 5356 or 5556 filler metal, all thicknesses, or 4043 or 5554 filler metal, thickness ≤ 3/8 in. Use NFA–13 when welded with 4043 or 5554 filler metal, thickness > 3/8 in."),
        };
    }
}
