/*
 * Option holder for a vessel's type, support type, orientation, and whether it has a boot or a
 * dome.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.ViewModels
{
    public class VesselComponentBuilder
    {
        public VesselType VesselType { get; set; }
        public VesselSupportType SupportType { get; set; }
        public bool IsOrientationHorizontal { get; set; } 
        public bool HasBoot { get; set; } 
        public bool HasDome { get; set; } 
    }
}
