/*
 * Computes the bolt-loading tubesheet thickness hr for each flanged part bolted to a tubesheet,
 * then the resulting minimum thickness. UHX_hr_Bolt_Loading_CodeCalc collects one result per
 * tubeside flange or floating head flange and per shellside flange. Each result takes the larger
 * of two root expressions built from gasket-seating and operating loads. The calculation keeps the
 * largest hr and adds the low recess depths. Sa, Sfe and TubeSheet must be set before Calculate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Data;
using ValmeDor.Calc.ShellTubeParts;



namespace ValmeDor.Calc
{
    public class UHX_hr_Bolt_Loading_Result
    {
        public Double? hr { get; private set; }
        public TubeSheet TubeSheet { get; set; }
        public UHX_hr_Bolt_Loading_CodeCalc CodeCalc { get; set; }
        public CodePart Part { get; set; }

        /// <summary>
        /// The first root uses W with Sa and the second uses Wm1 with Sfe, each over the gasket G
        /// and multiplied by 1.9 hG; hr stays null for a part of neither handled type.
        /// </summary>
        public void Calculate()
        {
            if (Part as Flange != null)
            {
                var part = Part as Flange;
                //UG-34(m-3)(1)(a)
                Double? left = part.CodeCalc.W * 1.9 * part.CodeCalc.hG;
                Double? right = CodeCalc.Sa * part.CodeCalc.Gasket.G;
                // Example: W = 10000, hG = 1, Sa = 20000, G = 20 gives 19000 / 400000 = 0.0475,
                // whose root is about 0.218.
                var A = (left / right).Sqrt();

            
                //UG-34(m-3)(2)(a)
                left = (part.CodeCalc.Wm1 * 1.9 * part.CodeCalc.hG);
                right = CodeCalc.Sfe * part.CodeCalc.Gasket.G;
                var A2 = left / right;

                hr = OptimizerMath.Max(A, A2.Sqrt());
            }

            if (Part as FloatingHeadFlange != null)
            {
                var part = Part as FloatingHeadFlange;
                //UG-34(m-3)(1)(a)
                Double? left = part.FloatingHeadCodeCalc.W * 1.9 * part.FloatingHeadCodeCalc.hG;
                Double? right = CodeCalc.Sa * part.Gasket.G;
                var A = (left / right).Sqrt();


                //UG-34(m-3)(2)(a)
                left = (part.FloatingHeadCodeCalc.Wm1 * 1.9 * part.FloatingHeadCodeCalc.hG);
                right = CodeCalc.Sfe * part.Gasket.G;
                var A2 = left / right;
                hr = OptimizerMath.Max(A, A2.Sqrt());
            }
        }
    }

    public class UHX_hr_Bolt_Loading_CodeCalc
    {
        public Double? hr { get; private set; }
        public Double? h_min { get; private set; }
        public List<UHX_hr_Bolt_Loading_Result> Results { get; } = new List<UHX_hr_Bolt_Loading_Result>();
        public Double? Sfe { get; set; }
        public Double? Sa { get; set; }
        public TubeSheet TubeSheet { get; set; }

        public void Calculate()
        {


            // The tube side accepts either flange type, while the shell side only adds a plain
            // Flange.
            if (TubeSheet.TubesidePart as Flange != null || TubeSheet.TubesidePart as FloatingHeadFlange != null)
            {
                Results.Add(new UHX_hr_Bolt_Loading_Result()
                {
                    CodeCalc = this,
                    Part = TubeSheet.TubesidePart
                });
            }

            var flange = TubeSheet.ShellsidePart as Flange;

            if (flange != null)
            {
                Results.Add(new UHX_hr_Bolt_Loading_Result()
                {
                    CodeCalc = this,
                    Part = flange
                });
            }


            // Results is never cleared, so another Calculate call appends further entries and
            // recalculates them all.
            Results.ForEach(x => x.Calculate());
            // LINQ Max over nullable values skips nulls and gives null when there are no results.
            this.hr = this.Results.Max(x => x.hr);
            // Example: hr = 1.2 with low recesses of 0.0625 on each side gives h_min = 1.325.
            this.h_min = this.hr + TubeSheet.ShellSideRecessDepthLow + TubeSheet.TubeSideRecessDepthLow;
        }
    }
}
