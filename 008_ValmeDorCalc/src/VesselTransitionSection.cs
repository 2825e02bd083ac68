using System.Xml.Serialization;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Defines the <see cref="VesselTransitionSection" />
    /// </summary>
    public class VesselTransitionSection : VesselSectionBase
    {
    }
}
