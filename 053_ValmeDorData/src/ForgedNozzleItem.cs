/*
 * Maps one forged nozzle size, holding dimension, bolting and weight data for a given rating and
 * nominal size; every measurement is nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Data
{
    [Table("ForgedNozzles")]
    public class ForgedNozzleItem
    {
        /// <summary>
        /// Rating and Nominal_Size, in that order, form the composite key, so the table holds one
        /// row per rating and size.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public long Rating { get; set; }

        [Key]
        [Column(Order = 2)]
        public double Nominal_Size { get; set; }
        public double? Bore_LWN_E { get; set; }
        public double? Bore_HB { get; set; }
        public double? flange_OD { get; set; }
        public double? Flange_Thickness { get; set; }
        public double? Raised_Face_OD { get; set; }
        public double? Barrel_OD_LWN { get; set; }
        public double? Barrel_OD_HB { get; set; }
        public double? Barrel_OD_E { get; set; }
        public double? Bolt_Count { get; set; }
        public double? Bolt_Hole_Size { get; set; }
        public double? Bolt_Circlie { get; set; }
        public double? Nut_Stop_Diameter { get; set; }
        public double? Nut_Relief_Diameter { get; set; }
        public double? Nut_Relief_Length { get; set; }
        public double? Stud_Bolt_Size { get; set; }
        public double? Stud_Bolt_RF_Length { get; set; }
        public double? Stud_Bolt_RTJ_Length { get; set; }
        /// <summary>
        /// The LWN, HB and E variants each have a base weight and a per-inch weight here, matching
        /// their separate barrel diameter columns above.
        /// </summary>
        public double? LWN_Base_Weight { get; set; }
        public double? LWN_Weight_Per_Inch { get; set; }
        public double? HB_Base_Weight { get; set; }
        public double? HB_Weight_Per_Inch { get; set; }
        public double? E_Base_Weight { get; set; }
        public double? E_Weight_Per_Inch { get; set; }
        public double? Base_Length { get; set; }
    }
}
