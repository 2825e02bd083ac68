/*
 * Base for joint labor estimates: holds size, quantity, base rate and cost, plus an activity list
 * that overrides of CalcLaborHours fill; the default calculation does nothing.
 */
using ValmeDor.Calc.Installation;
using ValmeDor.Calc.Parts;
using System.Collections.Generic;

namespace ValmeDor.Calc.PipingParts
{
    internal abstract class PipeJoint
    {
        internal double? NominalSize { get; set; }
        internal int? Quantity { get; set; }
        internal double? ContractCost { get; set; }
        internal double? BaseUnitRate { get; set; }
        internal List<InstallationActivity> Activities { get; } = new List<InstallationActivity>();

        internal virtual void CalcLaborHours()
        {

        }
    }
}
