namespace ValmeDor.Calc.Installation
{
    /// <summary>
    /// A cost with no material or labour behind it, such as a fee or a share of other costs.
    /// </summary>
    public class IndirectCostItem
    {
        public string Name { get; set; }

        public double? TotalCost { get; set; }
    }
}
