/*
 * Explicit values 0 to 3; TEMA, at 0, is the default.
 */
namespace ValmeDor.Calc.Enums
{
    public enum BoltLoadConcentrationMethod
    {
        TEMA = 0,

        ASME = 1,

        None = 2,
        ACAD = 3
    }
}
