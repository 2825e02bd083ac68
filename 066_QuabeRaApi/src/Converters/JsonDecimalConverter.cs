namespace QuabeRa.Api.Converters
{
    /// <summary>
    /// Decimal counterpart of JsonLongConverter, put on the currency, decimal and percentage fields
    /// of generated REST classes.
    /// </summary>
    public class JsonDecimalConverter : JsonNullableConverter<decimal>
    {
        public JsonDecimalConverter()
        {
        }
    }
}
