/*
 * Groups three code settings: the edition starts at VIII_2025, and the other two start at their
 * enum default values.
 */
namespace ValmeDor.Calc
{
    using ValmeDor.Calc.Enums;

    public class CodeContext
    {
        public AsmeEdition AsmeEdition { get; set; } = AsmeEdition.VIII_2025;
        public BoltedJointAnalysis BoltedJointAnalysis { get; set; }
        public FlangeSizingMethod FlangeSizingMethod { get; set; }
    }
}
