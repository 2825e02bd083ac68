namespace ValmeDor.Units
{
    /// <summary>Arguments for conversion units</summary>
    public class UnitConversionArgs
    {
        public UomSystem UomSystem { get; }

        public Currency Currency { get; }

        /// <summary>
        /// The initializer is always overwritten by the constructor, which is the only way to set
        /// this value.
        /// </summary>
        public bool ConvertValues { get; } = true;

        /// <summary>Initializes a new instance of the <see cref="UnitConversionArgs"/> class.</summary>
        /// <param name="uom">System of measures</param>
        /// <param name="currency">Currency</param>
        /// <param name="convertValues">Convert values</param>
        public UnitConversionArgs(UomSystem uom, Currency currency, bool convertValues = true)
        {
            // All three values are read-only after construction, so one instance describes a
            // single switch of measurement system and currency.
            this.UomSystem = uom;
            this.Currency = currency;
            this.ConvertValues = convertValues;
        }
    }
}
