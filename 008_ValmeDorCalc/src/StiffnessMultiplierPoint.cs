/*
 * Holds one immutable data point, an m value keyed by its r_div_h and r_div_t values.
 */
using ValmeDor.Data;
using ValmeDor.LicenseMonitor;
using Newtonsoft.Json;
namespace ValmeDor.Calc
{
    internal class StiffnessMultiplierPoint
    {
        /// <summary>
        /// These readonly fields are set only in the constructor, so a point never changes after it
        /// is created.
        /// </summary>
        internal readonly double r_div_h;
        internal readonly double r_div_t;
        internal readonly double m;
        public StiffnessMultiplierPoint(double r_div_h, double r_div_t, double m)
        {
            this.r_div_h = r_div_h;
            this.r_div_t = r_div_t;
            this.m = m;
        }
    }
}
