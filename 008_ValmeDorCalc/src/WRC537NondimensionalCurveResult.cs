/*
 * Holds a figure label and a stress, and copies that stress into eight inherited fields, each
 * multiplied by a sign the caller supplies.
 */
namespace ValmeDor.Calc
{
    public class WRC537NondimensionalCurveResult : WRC537StressResult
    {
        public string Figure {get;set;}
        public double? Y {get;set;}
        public double? Stress {get;set;}

        /// <summary>
        /// signs needs at least eight entries, used in field order; a null Stress makes all eight
        /// results null.
        /// </summary>
        internal void SetStressDirections(int[] signs)
        {
            Au = Stress * signs[0];
            Al = Stress * signs[1];
            Bu = Stress * signs[2];
            Bl = Stress * signs[3];
            Cu = Stress * signs[4];
            Cl = Stress * signs[5];
            Du = Stress * signs[6];
            Dl = Stress * signs[7];
        }
    }
}
