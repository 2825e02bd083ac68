using System;
using System.Globalization;

namespace QuabeRa.Api.Converters
{
    /// <summary>
    /// Writes ISO 8601 timestamps with fractions and offset, such as 2020-01-31T10:00:00.0000000Z.
    /// Reading keeps the base exact-format parser.
    /// </summary>
    public class JsonDateTimeISO8601Converter : JsonDateTimeConverterBase
    {
        public JsonDateTimeISO8601Converter()
        {
        }

        public override string GetValue(DateTime value)
        {
            return value.ToString("o", CultureInfo.InvariantCulture);
        }
    }
}
