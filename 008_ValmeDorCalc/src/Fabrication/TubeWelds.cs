/*
 * A tube joint weld whose length comes from the tube's outside diameter, with a fixed size and a
 * volume that depends on the joint type.
 */
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Enums;
using System;

namespace ValmeDor.Calc.Fabrication
{
    public class TubeWelds : JoiningWeldBase
    {
        public double? OutsideDiameter;
        public TubeJointType TubeJointType;
        internal override void CalcWeldProperties()
        {
            Length = OutsideDiameter * Math.PI; //Circumferential Length
            Size = 0.125;
            // Runs after Length and Size are set, so film length and heat treatment use them.
            base.CalcWeldProperties();

            // Example: an outside diameter of 1 gives a length of 3.1416. For a strength weld with
            // Count 1, the volume is 0.125*0.125*3.1416 ≈ 0.049; other joint types take half of
            // that.
            if (TubeJointType == TubeJointType.StrengthWeldAndExpand || TubeJointType == TubeJointType.StrengthWeldOnly)
            {
                Volume = Size * Size * Length * Count;
            }
            else
            {
                Volume = (0.5 * Size) * Size * Length * Count;
            }
            AdditionalWeightToParts = Weight;
            MaterialCost = Weight * Material.WeldMaterialCost;
        }


    }
}
