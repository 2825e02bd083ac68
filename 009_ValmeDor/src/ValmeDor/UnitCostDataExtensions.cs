using HTRICalc;

namespace ValmeDor
{
    public static class UnitCostDataExtensions
    {
        /// <summary>
        /// A NaN value is written as null through SetValue. The SetDouble call below
        /// runs only for values that are not NaN.
        /// </summary>
        public static void SetDoubleNaN(this UnitCostData unit_cost, UnitCostKey key, double value)
        {
            if (double.IsNaN(value))
            {
                unit_cost.SetValue(key, null);
            }
            else
            {
                unit_cost.SetDouble((short)key, value);
            }
        }
    }
}
