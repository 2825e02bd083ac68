namespace QuabeRa.Api.Converters
{
    /// <summary>
    /// Date converter of generated REST classes: it writes with the format the field names (such
    /// as "yyyy-MM-dd" or "yyyy-MM-dd;Z"), by default an ISO 8601 local time.
    /// </summary>
    public class JsonDateTimeConverter : JsonFormatJsonConverterBase
    {
        public JsonDateTimeConverter() : this("yyyy-MM-ddTHH:mm:ss")
        {
        }

        public JsonDateTimeConverter(string format)
        {
            DateTimeFormat = format;
        }
    }
}
