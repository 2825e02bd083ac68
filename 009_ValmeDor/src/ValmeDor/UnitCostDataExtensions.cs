using HTRICalc;

namespace ValmeDor
{
    public static class UnitCostDataExtensions
    {
        /// <summary>
        /// A NaN value is first written as null through SetValue. The SetDouble call below then
        /// runs for every value, NaN included.
        /// </summary>
        public static void SetDoubleNaN(this UnitCostData unit_cost, UnitCostKey key, double value)
        {
            if (double.IsNaN(value))
            {
                unit_cost.SetValue(key, null);
            }
            unit_cost.SetDouble((short)key, value);
        }
    }
}
