/*
 * Part entity contract: methods that return string formulas for rough weight, finished weight and
 * cost, a method that builds an entity list from a part list, and a Part getter.
 */
using System.Collections.Generic;

namespace ValmeDor.Calc.Entities
{
    public interface IPartEntity
    {
        string RoughWeightSingleFormula();
        string FinishedWeightSingleFormula();
        string CostSingleFormula();
        List<Entity> GetEntities(List<Part> parts);
        Part GetPart();
    }
}
