/*
 * A joining weld tagged with a header box type, full penetration by default.
 */
using ValmeDor.Calc.Entities;
using System;

namespace ValmeDor.Calc.Fabrication
{
    public class HeaderBoxWeld : JoiningWeldBase
    {
        public HeaderBoxWeldEntityTypes Type;
        public bool IsFullPenetration = true;


    }
}
