namespace ValmeDor.Calc.Parts
{
    /// <summary>
    /// Represents a component of a piping system
    /// </summary>
    public interface IPipingComponent
    {
        /// <summary>
        /// The flow length of the component in feet
        /// </summary>
        double? FlowLengthFeet { get; set; }
        /// <summary>
        /// Nullable like the other sizes, so it may be unset.
        /// </summary>
        double? NominalSize { get; set; }
        double? Thickness { get; }
        /// <summary>
        /// Read-only total count of parts; null when it is not known.
        /// </summary>
        int? PartCountTotal { get; }
    }
}
