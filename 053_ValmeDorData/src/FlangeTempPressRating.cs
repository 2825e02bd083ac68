/*
 * Maps one row of flange pressure ratings: for a material group and a temperature, it holds one
 * whole-number rating for each pressure class column from 150 to 2500.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Data
{
    [Table("FlangeTempPressRatings")]
    public class FlangeTempPressRating
    {
        public string MaterialGroup { get; set; }
        public long Temp { get; set; }
        public long Class150 { get; set; }
        public long Class300 { get; set; }
        public long Class400 { get; set; }
        public long Class600 { get; set; }
        public long Class900 { get; set; }
        public long Class1500 { get; set; }
        public long Class2500 { get; set; }
        public int Id { get; set; }
    }
}
