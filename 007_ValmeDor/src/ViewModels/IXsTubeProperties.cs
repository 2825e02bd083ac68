/*
 * Tube inputs shared by implementing view models: material, geometry, type and insert, joint type
 * and groove count, count per bundle and pitch, high-fin data, layout angle, enhancement sizes and
 * a weight per length. Text fields are strings; the rest are nullable numbers or a nullable
 * TubeLayoutAngle.
 */
using ValmeDor.Calc.Enums;

namespace ValmeDor.ViewModels
{
    public interface IXsTubeProperties
    {
        string MaterialName { get; set; }
        double? OutsideDiameter { get; set; }
        string Type { get; set; }
        string InsertType { get; set; }
        double? Thickness { get; set; }
        double? Length { get; set; }
        string JointType { get; set; }
        int? JointGrooveCount { get; set; }
        int? CountPerBundle { get; set; }
        double? Pitch { get; set; }
        double? HighFinHeight { get; set; }
        double? HighFinDensity { get; set; }
        string HighFinType { get; set; }
        TubeLayoutAngle? TubeLayoutAngle { get; set; }
        double? EnhancementMinimumThickness { get; set; }
        double? EnhancementRootDiameter { get; set; }
        double? WeightPerLengthInput { get; set; }
    }
}
