namespace QuabeRa.Api.Helper
{
    /// <summary>
    /// The date and time layouts that the JSON date converters accept when reading.
    /// </summary>
    public static class DateFormats
    {
        private static readonly string[] formats =
        {
            "yyyy-MM-ddTHH:mm:ss.FFFFFFFK",
            "yyyy-MM-ddTHH:mm:ssK",
            "yyyy-MM-ddTHH:mm:ss",
            "yyyy-MM-dd HH:mm:ss",
            "yyyy-MM-dd",
            "MM/dd/yyyy HH:mm:ss",
            "MM/dd/yyyy"
        };

        public static string[] GetFormats()
        {
            return formats;
        }
    }
}
