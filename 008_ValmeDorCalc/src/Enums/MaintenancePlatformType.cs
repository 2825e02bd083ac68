/*
 * Mixes platform extent and supplier choices, walkways or full floor by fabricator or by others,
 * with material-style members such as Aluminium_405, FRP and Hybrid in one flat list; None is zero
 * and the default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum MaintenancePlatformType
    {
        [Description("None")]
        None,
        [Description("Motor Walkways by Fabricator")]
        MotorWalkwaysByFabricator,
        [Description("Full Floor by Fabricator")]
        FullFloorByFabricator,
        [Description("Motor Walkways by Others")]
        MotorWalkwaysByOthers,
        [Description("Full Floor by Others")]
        FullFloorByOthers,
        [Description("Baked")]
        Baked,
        [Description("Aluminium 405")]
        Aluminium_405,
        [Description("FRP")]
        FRP,
        [Description("Hybrid")]
        Hybrid
    }
}
