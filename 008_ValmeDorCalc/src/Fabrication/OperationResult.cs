using ValmeDor.Calc.Entities;

namespace ValmeDor.Calc.Fabrication
{
    public class OperationResult
    {
        public OperationResult() { }

        public string Category { get { return Operation.Category; } }
        public string Id { get { return Operation.Id; } }

        public Operation Operation { get; set; }
        public FormulaResult FormulaResult { get; set; }

        public Entity Entity { get; set; }

        public double Value
        {
            get
            {
                // Enforces a floor of MinimumValue per unit. With a minimum of 2, a quantity of 3
                // and a value of 0.5, 0.5 is below 2, so the result is 6. A null formula value
                // counts as 0.
                return Operation.MinimumValue > FormulaResult.Value.GetValueOrDefault() ? (double)Operation.MinimumValue * Quantity : Quantity * FormulaResult.Value.GetValueOrDefault();
            }
        }
        /// <summary>
        /// Number of identical activities, two welds of the same size would have Quantity of 2
        /// </summary>
        public int Quantity { get; set; } = 1;
    }
}
