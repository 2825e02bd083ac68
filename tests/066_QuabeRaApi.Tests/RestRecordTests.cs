using System;
using System.Globalization;
using System.Threading;
using Newtonsoft.Json;
using QuabeRa.Api.Converters;
using QuabeRa.Api.Services;
using Xunit;

namespace QuabeRa.Api.Tests
{
    public class RestRecordTests
    {
        /// <summary>A date field as the code parser writes it into a generated REST class.</summary>
        public class Invoice
        {
            [JsonProperty("due")]
            [JsonConverter(typeof(JsonDateTimeISO8601Converter))]
            public DateTime? Due { get; set; }
        }

        /// <summary>An ISO 8601 date of a REST record is read whatever the user's culture.</summary>
        [Fact]
        public void AnIsoDateIsReadUnderAGermanCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var invoice = RestCallService.Deserialize<Invoice>("{\"due\":\"2020-01-31T10:00:00\"}");
                Assert.Equal(new DateTime(2020, 1, 31, 10, 0, 0), invoice.Due);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
