namespace QuabeRa.Proxies
{
    /// <summary>
    /// Formats available when converting date and time values.
    /// </summary>
    public enum DateTimeFormat
    {
        /// <summary>
        /// .NET SQL Type 
        /// </summary>
        DateTime,

        /// <summary>
        /// Unix time standard: the number of seconds since Jan 1, 1970. 
        /// </summary>
        UnixTime,

        /// <summary>
        /// RFC822 format, for example: "Tue, 24 Nov 2009 07:23:11 GMT"
        /// </summary>
        Rfc822,

        /// <summary>
        /// ISO 8601 format, for example: "2009-11-24T07:24:25+00:00"
        /// </summary>
        Iso8601
    }
}
