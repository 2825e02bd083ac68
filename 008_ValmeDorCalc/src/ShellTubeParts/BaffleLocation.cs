using System.Linq;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.ShellTubeParts
{
    /// <summary>
    /// Position of one baffle along the exchanger, measured from the datum.
    /// </summary>
    public class BaffleLocation
    {

        public BaffleLocationType BaffleLocationType { get; set; }
        /// <summary>
        /// Distance to the center of the baffle from the datum in inches.
        /// </summary>
        public double DatumToBaffleMidpoint { get; set; } = 0;
    }
}
