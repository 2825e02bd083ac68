/*
 * Makes two mating flanges use the larger bolt circle, links each flange to the other and
 * recalculates both after each change.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    public class FlangePairDesigner
    {
        public void Design(Flange flange1, Flange flange2)
        {
            // When the bolt circles are equal, both branches run, so each flange gets the other's
            // value.
            if (flange1.Bolting.C_BoltCircle >= flange2.Bolting.C_BoltCircle)
            {
                flange2.CodeCalc.C_BoltCircleForMatingFlange = flange1.Bolting.C_BoltCircle;
                flange2.CalcAll();
            }

            if (flange2.Bolting.C_BoltCircle >= flange1.Bolting.C_BoltCircle)
            {
                flange1.CodeCalc.C_BoltCircleForMatingFlange = flange2.Bolting.C_BoltCircle;
                flange1.CalcAll();
            }

            flange1.MatingFlange = flange2;
            flange1.CalcAll();

            flange2.MatingFlange = flange1;
            flange2.CalcAll();
        }
    }
}
