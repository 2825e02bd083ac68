namespace ValmeDor.Calc
{
    /// <summary>
    /// Finds the tubesheet thickness when no bolt load acts, using 3.2 Sfe as the allowable stress
    /// and D as the effective diameter. Any null input leaves hr and h_min null.
    /// </summary>
    public class UHX_hr_No_Bolt_Loading_CodeCalc
    {
        /// <summary>
        ///
        ///     For No Bolt Loading (see UHX-12.4.2), allowable stress in the tubesheet may be taken as 3.2 Sfe,
        ///     and the effective diameter, D, may be taken the greater of the gasket or floating head flange outside diameters
        ///     or the distance between extreme gasket reaction diameters.
        ///     Reference UHX-11.5.3.1
        /// </summary>
        public double? Sfe { get; set; }

        public double? Ps { get; set; }
        public double? Pt { get; set; }
        public double? DE { get; private set; }

        public ShellTubeParts.TubeSheet TubeSheet { get; set; }
        public double? hr { get; private set; }
        public double? h_min { get; private set; }

        // UHX-12.4.2 Tubesheet Thickness No Bolt Loading
        // Detail (a) in Figure UHX-12.1
        // a) For No Bolt Loading.The clamping effect of the gasket and the back face flange bolting may be
        // neglected.

        public void Calculate()
        {
                var fla =  TubeSheet.TubesidePart as Flange;
                var flb =  TubeSheet.ShellsidePart as Flange;
 
                var fhf =  TubeSheet.FloatingHeadFlange;
                if (TubeSheet.FloatingHeadFlange != null) {

                        // With a floating head, D is the larger of that flange's gasket contact
                        // inside diameter and its B.
                        DE = OptimizerMath.Max(fhf.Gasket.InsideDiameterContactFace, fhf.FloatingHeadCodeCalc.B);                
                }
                else
                {

                        // Without a floating head, D is the largest of B_Cor and the gasket
                        // contact inside diameter on either side. Parts that are not flanges add
                        // nothing.
                        DE = OptimizerMath.Max(fla?.B_Cor, OptimizerMath.Max(fla?.Gasket?.InsideDiameterContactFace, OptimizerMath.Max(flb?.B_Cor, flb?.Gasket?.InsideDiameterContactFace)));
                }
                // Example: DE = 1000 and Sfe = 100 give r = 1000 / 320 = 3.125.
                var r = DE / (3.2 * Sfe);

                // Only the pressure difference matters, so swapping Ps and Pt gives the same
                // thickness.
                var x = OptimizerMath.Abs(Ps-Pt);

                hr = r * x;

                // Recess depths on both faces are added on top of hr to get the minimum thickness.
                h_min = hr + TubeSheet.ShellSideRecessDepthLow + TubeSheet.TubeSideRecessDepthLow;
        }
    }
}
