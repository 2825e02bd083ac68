namespace ValmeDor.Calc.Enums
{
    public enum ASCE7RiskCategory
    {
        I,

        II,

        III,

        IV
    }
}
