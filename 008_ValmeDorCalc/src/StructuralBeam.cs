/*
 * Holds a beam's name, height and weight per foot.
 */
namespace ValmeDor.Calc
{
    public class StructuralBeam
    {
        #region Properties
        public string Name { get; set; }
        public double Height { get; set; }
        public double LbfPerFoot { get; set; }
        #endregion
    }
}
