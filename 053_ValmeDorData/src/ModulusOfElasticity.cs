/*
 * Maps one row of the ModulusOfElasticity table: a material name, a note, values at fixed
 * temperatures from -325 to 1500, and a Poisson ratio.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Data
{
    [Table("ModulusOfElasticity")]
    public class ModulusOfElasticity
    {
        [Key]
        public int ModulusId { get; set; }
        public string ModulusMaterial { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// These column names contain a minus sign, which a C# identifier cannot hold, so the
        /// attribute ties Temp_325 to Temp-325; the same applies at -200 and -100.
        /// </summary>
        [Column("Temp-325")]
        public double? Temp_325 { get; set; }
        [Column("Temp-200")]
        public double? Temp_200 { get; set; }
        [Column("Temp-100")]
        public double? Temp_100 { get; set; }
        /// <summary>
        /// Every temperature value is nullable, so a material with no entry at a temperature reads
        /// back as null rather than zero.
        /// </summary>
        public double? Temp70 { get; set; }
        public double? Temp200 { get; set; }
        public double? Temp300 { get; set; }
        public double? Temp400 { get; set; }
        public double? Temp500 { get; set; }
        public double? Temp600 { get; set; }
        public double? Temp700 { get; set; }
        public double? Temp800 { get; set; }
        public double? Temp900 { get; set; }
        public double? Temp1000 { get; set; }
        public double? Temp1100 { get; set; }
        public double? Temp1200 { get; set; }
        public double? Temp1300 { get; set; }
        public double? Temp1400 { get; set; }
        public double? Temp1500 { get; set; }

        /// <summary>
        /// Unlike the temperature values, this is not nullable, so EF expects a value in every row.
        /// </summary>
        public double PoissonRatio { get; set; }
    }

}
