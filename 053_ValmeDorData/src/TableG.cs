/*
 * Maps one chart point: factor A, keyed by the composite of Do_T_ratio then L_Do_ratio, as set by
 * Column Order.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Data
{
    public class TableG
    {
        [Key]
        [Column(Order = 1)]
        public double Do_T_ratio { get; set; }
        [Key]
        [Column(Order = 2)]
        public double L_Do_ratio { get; set; }
        public double A { get; set; }
    }
}
