/*
 * Integral is 0 and the default; the three Reverse members take 4 to 6.
 */
namespace ValmeDor.Calc.Enums
{
    public enum FlangeStressEquationType
    {
        Integral = 0,

        WeldedSlipOn = 1,

        LooseWithHub = 2,

        LooseWithoutHub = 3,

        ReverseIntegral = 4,

        ReverseLooseWithHub = 5,

        ReverseLooseWithoutHub = 6
    }
}
