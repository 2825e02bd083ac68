/*
 * Adds no members, so all of its behavior comes from Walkway.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.Data;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class HeaderWalkway : Walkway
    {
    }
}
