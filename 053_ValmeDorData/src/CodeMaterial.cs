/*
 * Holds one material row with its specification fields and its maximum stress at set temperatures,
 * and derives values from them. MaterialSpec builds a display string from the spec, grade, alloy
 * designation and class the first time it is read. Assigning page_no runs CalcIsNonFerrous, which
 * uses the page number and the comma-separated Notes to pick the ferrous or non-ferrous note set
 * and the stress-factor note. GetTimeDependantTemp reads that note list, so Notes must be set
 * before page_no, and page_no must be set before that method is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace ValmeDor.Data
{
    [Table("CodeMaterials")]
    public class CodeMaterial
    {
        #region Codes table columns

        /// <summary>
        /// The string is built once and cached in _materialSpec, so later changes to the spec
        /// fields do not change what this returns.
        /// </summary>
        [Display(Order = 0)]
        public string MaterialSpec
        {
            get
            {
                _materialSpec = _materialSpec ?? GetMaterialSpec();
                return _materialSpec;
            }
        }

        /// <summary>
        /// Joins Spec_No with a suffix chosen by two tests: whether Class_Cond_Temper parses as an
        /// integer, and whether the composition is carbon steel.
        /// </summary>
        private string GetMaterialSpec()
        {
            // A row without a material_id gets the fixed text "None" instead of a built spec.
            if (material_id == null)
            {
                return "None";
            }

            // A null, empty or non-integer class fails the parse and takes the first branch; the
            // parsed value x is not used.
            var ClassCondTemperIsNumber = int.TryParse(Class_Cond_Temper, out var x);
            string dynamicPart;

            if (!ClassCondTemperIsNumber)
            {
                if (Nominal_Composition == "Carbon steel")
                {
                    // Carbon steel never shows the alloy designation. With no grade the suffix is
                    // null, and the result is Spec_No alone, since concatenating null adds
                    // nothing.
                    dynamicPart = string.IsNullOrEmpty(Type_Grade) ? null : "-" + Type_Grade;
                }
                else
                {
                    // Other compositions fall back to a space and the UNS designation when there
                    // is no grade, so Spec_No "SB-168" with UNS "N06600" gives "SB-168 N06600".
                    dynamicPart = string.IsNullOrEmpty(Type_Grade) ? " " + Alloy_Desig_UNS_No : "-" + Type_Grade;
                }
            }
            else
            {
                // A numeric class is appended only when a grade exists: Spec_No "SA-516", grade
                // "70" and class "1" give "SA-516-70 CL.1". Without a grade the class is ignored
                // and the UNS form is used.
                dynamicPart = string.IsNullOrEmpty(Type_Grade) ? " " + Alloy_Desig_UNS_No : "-" + Type_Grade + " CL." + Class_Cond_Temper;
            }
            return Spec_No + dynamicPart;
        }

        /// <summary>
        /// Order -1 sorts this column and the other page-reference columns ahead of MaterialSpec
        /// (Order 0) wherever fields are arranged by Display order.
        /// </summary>
        [Display(Order = -1)]
        public string Addenda { get; set; }

        [Display(Name = "Nominal Composition")]
        public string Nominal_Composition { get; set; }

        [Display(Name = "Product Form")]
        public string Product_Form { get; set; }

        [Display(Name = "Spec. No.")]
        public string Spec_No { get; set; }

        [Display(Name = "Type / Grade")]
        public string Type_Grade { get; set; }

        [Display(Name = "Alloy Desig./\nUNS No.")]
        public string Alloy_Desig_UNS_No { get; set; }

        [Display(Name = "Class / Condition / Temper")]
        public string Class_Cond_Temper { get; set; }

        [Display(Name = "Size / Thickness, in.")]
        public string Size_Thickness { get; set; }

        [Display(Name = "P-No.")]
        public string P_No { get; set; }

        [Display(Name = "Group No.")]
        public string Group_No { get; set; }

        [Display(Name = "Min. Tensile Strength, ksi")]
        public double? Min_Tensile_Strength { get; set; }

        [Display(Name = "Min. Yield Strength, ksi")]
        public double? Min_Yield_Strength { get; set; }

        [Display(Name = "I Limits, ;")]
        public string Limits_I { get; set; }

        [Display(Name = "III Limits, ;")]
        public string Limits_III { get; set; }

        [Display(Name = "VIII-1 Limits, ;")]
        public string Limits_VIII_1 { get; set; }

        [Display(Name = "XII Limits, ;")]
        public string Limits_XII { get; set; }

        [Display(Name = "External Pressure Chart No.")]
        public string Ext_Press_Chart_No { get; set; }

        public string Notes { get; set; }

        /// <summary>
        /// Each dNNN column holds the maximum stress at the temperature range or value in its name,
        /// and stays null where the table gives no value.
        /// </summary>
        [Display(Name = "Max. Stress\n-20; to 100;")]
        public double? d_20_to_100 { get; set; }

        [Display(Name = "Max. Stress\n150;")]
        public double? d150 { get; set; }

        [Display(Name = "Max. Stress\n200;")]
        public double? d200 { get; set; }

        [Display(Name = "Max. Stress\n250;")]
        public double? d250 { get; set; }

        [Display(Name = "Max. Stress\n300;")]
        public double? d300 { get; set; }

        [Display(Name = "Max. Stress\n350;")]
        public double? d350 { get; set; }

        [Display(Name = "Max. Stress\n400;")]
        public double? d400 { get; set; }

        [Display(Name = "Max. Stress\n450;")]
        public double? d450 { get; set; }

        [Display(Name = "Max. Stress\n500;")]
        public double? d500 { get; set; }

        [Display(Name = "Max. Stress\n550;")]
        public double? d550 { get; set; }

        [Display(Name = "Max. Stress\n600;")]
        public double? d600 { get; set; }

        [Display(Name = "Max. Stress\n650;")]
        public double? d650 { get; set; }

        [Display(Name = "Max. Stress\n700;")]
        public double? d700 { get; set; }

        [Display(Name = "Max. Stress\n750;")]
        public double? d750 { get; set; }

        [Display(Name = "Max. Stress\n800;")]
        public double? d800 { get; set; }

        [Display(Name = "Max. Stress\n850;")]
        public double? d850 { get; set; }

        [Display(Name = "Max. Stress\n900;")]
        public double? d900 { get; set; }

        [Display(Name = "Max. Stress\n950;")]
        public double? d950 { get; set; }

        [Display(Name = "Max. Stress\n1000;")]
        public double? d1000 { get; set; }

        [Display(Name = "Max. Stress\n1050;")]
        public double? d1050 { get; set; }

        [Display(Name = "Max. Stress\n1100;")]
        public double? d1100 { get; set; }

        [Display(Name = "Max. Stress\n1150;")]
        public double? d1150 { get; set; }

        [Display(Name = "Max. Stress\n1200;")]
        public double? d1200 { get; set; }

        [Display(Name = "Max. Stress\n1250;")]
        public double? d1250 { get; set; }

        [Display(Name = "Max. Stress\n1300;")]
        public double? d1300 { get; set; }

        [Display(Name = "Max. Stress\n1350;")]
        public double? d1350 { get; set; }

        [Display(Name = "Max. Stress\n1400;")]
        public double? d1400 { get; set; }

        [Display(Name = "Max. Stress\n1450;")]
        public double? d1450 { get; set; }

        [Display(Name = "Max. Stress\n1500;")]
        public double? d1500 { get; set; }
        [Display(Name = "Max. Stress\n1550;")]
        public double? d1550 { get; set; }
        [Display(Name = "Max. Stress\n1600;")]
        public double? d1600 { get; set; }
        [Display(Name = "Max. Stress\n1650;")]
        public double? d1650 { get; set; }
        [Display(Name = "Max. Stress\n1700;")]
        public double? d1700 { get; set; }
        [Display(Name = "Max. Stress\n1750;")]
        public double? d1750 { get; set; }
        [Display(Name = "Max. Stress\n1800;")]
        public double? d1800 { get; set; }

        #endregion Codes table columns       

        #region Material Page Table Columns

        private string _page_no;
        private string _materialSpec;

        public double[,] StressTable;

        /// <summary>
        /// This setter is the only place CalcIsNonFerrous runs, so the derived note fields reflect
        /// Notes as it stood when page_no was assigned.
        /// </summary>
        [Display(Order = -1)]
        public string page_no
        {
            get => _page_no;
            set
            {
                _page_no = value;
                CalcIsNonFerrous();
            }
        }

        [Display(Order = -1)]
        public string line_no { get; set; }

        [Display(Order = -1)]
        public string row_no { get; set; }

        #endregion Material Page Table Columns

        #region Join Columns

        /// <summary>
        /// This is the sole key of the mapped table; a null value also makes MaterialSpec return
        /// "None".
        /// </summary>
        [Key]
        [Display(Name = "ID")]
        public long? material_id { get; set; }

        #endregion

        #region Calculated Admin Fields

        /// <summary>
        /// NotMapped keeps these derived members out of the table mapping, and AutoGenerateField
        /// false hides them from generated field lists. StressTableNotes stays null until page_no
        /// is set.
        /// </summary>
        [NotMapped]
        [Display(AutoGenerateField = false)]
        public List<StressTableNote> StressTableNotes { get; private set; }

        [NotMapped]
        [Display(AutoGenerateField = false)]
        public StressTableNote StressFactorIncludedNote { get; private set; }

        [NotMapped]
        [Display(AutoGenerateField = false)]
        public bool IsNonFerrous { get; private set; }

        private void CalcIsNonFerrous()
        {
            // The result of the parse is discarded, so an empty or unparseable page number counts
            // as 0, which is never above 160, and such a row is classed as ferrous below.
            _ = int.TryParse(_page_no, out int page_no_int);

            if (string.IsNullOrEmpty(Notes))
            {
                // Empty Notes only resets the list; IsNonFerrous and StressFactorIncludedNote keep
                // whatever values they had before.
                StressTableNotes = new List<StressTableNote>();
            }
            else
            {
                // Spaces are removed before splitting, so "G3, T1" yields G3 and T1. Matching
                // against note numbers is exact and case-sensitive.
                var noteStrings = new List<string>(Notes.Replace(" ", "").Split(','));
                // Page numbers above 160 select the non-ferrous note set; page 160 and below
                // select the ferrous set.
                IsNonFerrous = page_no_int > 160;
                if (IsNonFerrous)
                {
                    // Filtering the static list keeps that list's order rather than the order in
                    // Notes, and any number not in that list is dropped. Here G14 is the
                    // stress-factor note.
                    StressTableNotes = StressTableNote.NonFerrousNotes.Where(x => noteStrings.Contains(x.Number)).ToList();
                    StressFactorIncludedNote = StressTableNotes.FirstOrDefault(x => x.Number == "G14");
                }
                else
                {
                    StressTableNotes = StressTableNote.FerrousNotes.Where(x => noteStrings.Contains(x.Number)).ToList();

                    // Ferrous rows prefer G24 and fall back to G3; if neither is present, the
                    // stress-factor note is null.
                    var stressFactorNote = StressTableNotes.FirstOrDefault(x => x.Number == "G24");
                    if (stressFactorNote == null)
                    {
                        stressFactorNote = StressTableNotes.FirstOrDefault(x => x.Number == "G3");
                    }
                    StressFactorIncludedNote = stressFactorNote;
                }
            }
        }

        /// <summary>
        /// Returns the temperature tied to the first time-dependency note found, scanning
        /// StressTableNotes in its stored order. The same T number maps to different temperatures
        /// for ferrous and non-ferrous rows.
        /// </summary>
        public double? GetTimeDependantTemp()
        {
            foreach (var note in StressTableNotes)
            {
                // For example, a non-ferrous row whose notes include T19 and T1 returns 250 if T1
                // comes first in the list and 450 otherwise. Notes that are not T codes are
                // skipped.
                if (IsNonFerrous)
                {
                    if (note.Number == "T1") return 250;
                    if (note.Number == "T2") return 300;
                    if (note.Number == "T3") return 350;
                    if (note.Number == "T4") return 400;
                    if (note.Number == "T5") return 500;
                    if (note.Number == "T6") return 550;
                    if (note.Number == "T7") return 600;
                    if (note.Number == "T8") return 750;
                    if (note.Number == "T9") return 800;
                    if (note.Number == "T10") return 850;
                    if (note.Number == "T11") return 900;
                    if (note.Number == "T12") return 950;
                    if (note.Number == "T13") return 1000;
                    if (note.Number == "T14") return 1050;
                    if (note.Number == "T15") return 1100;
                    if (note.Number == "T16") return 1150;
                    if (note.Number == "T17") return 1200;
                    if (note.Number == "T18") return 1250;
                    if (note.Number == "T19") return 450;

                }
                else
                {
                    // This is the ferrous mapping: T10 gives 800 and T11 gives 650, and numbers
                    // above T12 match nothing here.
                    if (note.Number == "T1") return 700;
                    if (note.Number == "T2") return 750;
                    if (note.Number == "T3") return 850;
                    if (note.Number == "T4") return 900;
                    if (note.Number == "T5") return 950;
                    if (note.Number == "T6") return 1000;
                    if (note.Number == "T7") return 1050;
                    if (note.Number == "T8") return 1100;
                    if (note.Number == "T9") return 1150;
                    if (note.Number == "T10") return 800;
                    if (note.Number == "T11") return 650;
                    if (note.Number == "T12") return 1200;
                }
            }
            // Returns null when no note carries a recognized T number, including when the note
            // list is empty.
            return null;
        }
        #endregion
    }
}
