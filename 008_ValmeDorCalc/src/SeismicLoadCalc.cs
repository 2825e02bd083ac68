/*
 * This is called first from ExternalLoads.Calculate; it takes no arguments and returns nothing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc
{
    public class SeismicLoadCalc
    {
        public void Calculate()
        {
        }

    }
}
