namespace ValmeDor.Calc
{
    /// <summary>
    /// Multipliers that the program settings put on the calculated weights, to allow for what
    /// the model leaves out; 1 reports the weights as calculated.
    /// </summary>
    public class WeightMarkupFactors
    {
        public double Empty { get; set; } = 1;

        public double Hydrotest { get; set; } = 1;

        public double Bundle { get; set; } = 1;
    }
}
