namespace ValmeDor.Calc.CommonCalc.Pipelines
{
    /// <summary>
    /// A pipeline of the client program's model, as the view models' MapFrom attributes name its
    /// properties.
    /// </summary>
    public class Pipeline
    {
        public double? Dn { get; set; }
        public string LineClass { get; set; }
        public string Service { get; set; }
        public string Material { get; set; }
        public double? StraightLengthInput { get; set; }
        public int? BendCount { get; set; }
        public int? NozzlesCount { get; set; }
        public double? ParallelCellsDiameter { get; set; }
        public bool? Insulate { get; set; }
        public bool? Paint { get; set; }
        public double? Mass { get; set; }
        public double? Cost { get; set; }
        public bool IsInputVisible { get; set; }
    }
}

namespace ValmeDor.Calc.CommonCalc.Tubes
{
    /// <summary>
    /// The tubes of the client program's model.
    /// </summary>
    public class XsTubes
    {
        public double? OuterPipeDiameter { get; set; }
        public double? Thickness { get; set; }
        public double? Length { get; set; }
        public double? Pitch { get; set; }
        public string TubeLayoutAngle { get; set; }
        public string TubeType { get; set; }
        public string JointType { get; set; }
        public int? JointGroovesCount { get; set; }
        public int? CountPerBundle { get; set; }
        public string InternalType { get; set; }
        public string FinType { get; set; }
        public double? FinHeight { get; set; }
        public double? FinDensity { get; set; }
        public double? EnhancementRootDiameter { get; set; }
        public double? EnhancementMinimumThickness { get; set; }
        public double? WeightPerLengthInput { get; set; }
    }
}

namespace ValmeDor.Calc.CommonCalc.Costs
{
    /// <summary>
    /// The cost result of the client program's model.
    /// </summary>
    public class EnhancedCostCalculation
    {
        public double? TotalProductCost { get; set; }
    }

    /// <summary>
    /// The freight distances of the client program's model.
    /// </summary>
    public class FreightSpan
    {
        public string FreightType { get; set; }
        public double? LandFreightSpan { get; set; }
        public double? WaterFreightSpan { get; set; }
    }
}

namespace ValmeDor.Calc.ForeSighting.Pipelines
{
    /// <summary>
    /// The same pipeline in the client program's forecasting model.
    /// </summary>
    public class Pipeline : CommonCalc.Pipelines.Pipeline
    {
    }
}

namespace ValmeDor.Calc.ForeSighting.Tubes
{
    public class XsTubes : CommonCalc.Tubes.XsTubes
    {
    }
}

namespace ValmeDor.Calc.ForeSighting.Costs
{
    public class EnhancedCostCalculation : CommonCalc.Costs.EnhancedCostCalculation
    {
    }

    public class FreightSpan : CommonCalc.Costs.FreightSpan
    {
    }
}
