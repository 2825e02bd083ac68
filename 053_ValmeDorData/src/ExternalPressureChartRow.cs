/*
 * Maps one point of an external pressure chart: for a given chart, temperature and A value, it
 * stores B and an optional E.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Data
{
    [Table("ExternalPressureChartRows")]
    public class ExternalPressureChartRow
    {
        /// <summary>
        /// Chart, Temp and A, in that column order, form the composite key.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public string Chart { get; set; }
        public double? E { get; set; }

        [Key]
        [Column(Order = 2)]
        public double Temp { get; set; }

        [Key]
        [Column(Order = 3)]
        public double A { get; set; }
        public double B { get; set; }

    }
}
