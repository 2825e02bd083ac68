namespace QuabeRa.Api.Converters
{
    /// <summary>
    /// Int counterpart of JsonLongConverter, put on the number fields of generated REST classes.
    /// </summary>
    public class JsonIntConverter : JsonNullableConverter<int>
    {
        public JsonIntConverter()
        {
        }
    }
}
