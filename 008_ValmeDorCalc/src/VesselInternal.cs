/*
 * A generic vessel internal part whose displayed name is the user-entered description.
 */
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc
{
    public class VesselInternal : Part
    {
        #region Properties

        public string DescriptionInput { get; set; }
        public override string Name => DescriptionInput;

        #endregion
    }
}
