/*
 * Calculate multiplies the defaulted factors into qz, then multiplies qz by Gf and Cf to get p.
 * Setting any factor to null makes both results null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc
{
    public class WindLoadCalc
    {
        public double? V { get; set; } = 115;

        public double? Kz { get; set; } = 0.85;

        public double? Kzt { get; set; } = 1;

        public double? Kd { get; set; } = 0.85;

        public double? Ke { get; set; } = 1;


        public double? Gf { get; set; } = 1;
        public double? Cf { get; set; } = 0.9;


        public double? qz { get; set; }
        public double? p { get; set; }

        public void Calculate()
        {
            var qz1 = 0.00256 * Kz;
            var qz2 = qz1 * Kzt;
            var qz3 = qz2 * Kd;
            var qz4 = qz3 * Ke;
            var qz5 = qz4 * V;
            // V enters twice, so qz grows with its square. The defaults give 0.0018496 × 13225 ≈
            // 24.46 for qz and 22.01 for p.
            var qz6 = qz5 * V;
            qz = qz6;


            var p1 = qz * Gf;
            var p2 = p1 * Cf;
            p = p2;
        }

    }
}
