/*
 * Entity row for one material: identifying text columns, nullable minimum strengths, notes and
 * nullable numbers under temperature columns d_20_to_100 through d1000, keyed by material_id.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace ValmeDor.Data
{
    public class TableY1
    {

        public string Addenda { get; set; }
        
        public string Nominal_Composition { get; set; }
        
        public string Product_Form { get; set; }
        
        public string Spec_No { get; set; }
        
        public string Type_Grade { get; set; }
        
        public string Alloy_Desig_UNS_No { get; set; }
        
        public string Class_Cond_Temper { get; set; }
        
        public string Size_Thickness { get; set; }
        public double? Min_Tensile_Strength { get; set; }

        public double? Min_Yield_Strength { get; set; }
        
        public string Notes { get; set; }

        /// <summary>
        /// After this first column, which spans 20 to 100, the columns step by 50 from 150 to 1000.
        /// A null means the row stores no value for that column.
        /// </summary>
        public double? d_20_to_100 { get; set; }

        public double? d150 { get; set; }

        public double? d200 { get; set; }

        public double? d250 { get; set; }

        public double? d300 { get; set; }

        public double? d350 { get; set; }

        public double? d400 { get; set; }

        public double? d450 { get; set; }

        public double? d500 { get; set; }

        public double? d550 { get; set; }

        public double? d600 { get; set; }

        public double? d650 { get; set; }

        public double? d700 { get; set; }

        public double? d750 { get; set; }

        public double? d800 { get; set; }

        public double? d850 { get; set; }

        public double? d900 { get; set; }

        public double? d950 { get; set; }

        public double? d1000 { get; set; }
        /// <summary>
        /// This is a public field, not a property, so Entity Framework does not map it. It starts
        /// null and must be filled by code before use.
        /// </summary>
        public double[,] StressTable;
        public long? page_no { get; set; }

        public long? line_no { get; set; }

        public long? row_no { get; set; }
        /// <summary>
        /// Single-column primary key. The nullable page_no, line_no and row_no values above are not
        /// part of the key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public long material_id { get; set; }
    }
}
