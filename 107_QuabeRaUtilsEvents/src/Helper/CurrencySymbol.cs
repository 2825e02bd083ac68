namespace QuabeRa.Utils.Helper
{
    /// <summary>
    /// A currency: its ISO 4217 code (Symbol) and its name.
    /// </summary>
    public class CurrencySymbol
    {
        public string Symbol { get; set; }

        public string Name { get; set; }
    }
}
