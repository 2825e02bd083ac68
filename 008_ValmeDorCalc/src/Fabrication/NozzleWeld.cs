/*
 * A nozzle attachment weld whose count comes from the nozzle's quantity. Its volume, its share of
 * part weight and its material cost are computed after the base properties.
 */
using ValmeDor.Calc.Entities;
using System;
using System.CodeDom;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc.Fabrication
{
    public class NozzleWeld : JoiningWeldBase
    {
        public NozzleWeldEntityTypes Type;
        internal Nozzle Nozzle;
        public override int Count => Nozzle.QuantityPerExch;
        public string ID => $"{Nozzle?.Id} {Type}";
        internal override void CalcWeldProperties()
        {
            base.CalcWeldProperties();
            // Small welds use a triangular section: Size 1, Length 10 and Count 2 give
            // 0.5*1*1*10*2 = 10. From Size 2 upward, Size^1.2 replaces the section.
            if (Size < 2)
            {
                Volume = (Size * 0.5 * Size) * Length * Count;
            }
            else
            {
                Volume = OptimizerMath.Pow(Size, 1.2) * Length * Count;
            }

            // Only these four types add their weld weight to the parts.
            if (Type == NozzleWeldEntityTypes.NeckFillet || Type == NozzleWeldEntityTypes.RepadToVessel ||
                Type == NozzleWeldEntityTypes.NeckToRingFlangeHub || Type == NozzleWeldEntityTypes.NeckToRingFlangInsideDiameter)
            {
                AdditionalWeightToParts = Weight;
            }
            else
            {
                AdditionalWeightToParts = 0;
            }
            
            MaterialCost = Weight * Material.WeldMaterialCost;
        }
    }
}
