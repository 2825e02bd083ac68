using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace QuabeRa.Utils.Extensions
{
    public static class StringExtension
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNotNullOrEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// True when the text reads as a decimal number in the current culture.
        /// </summary>
        public static bool IsNumeric(this string value)
        {
            decimal number;
            return decimal.TryParse(value, out number);
        }

        /// <summary>
        /// True when the text is an absolute http or https address.
        /// </summary>
        public static bool IsValidUrl(this string value)
        {
            Uri uri;
            return Uri.TryCreate(value, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// True when the text is an absolute path of a file (or a file: address).
        /// </summary>
        public static bool IsFilePath(this string value)
        {
            Uri uri;
            return Uri.TryCreate(value, UriKind.Absolute, out uri) && uri.IsFile;
        }

        /// <summary>
        /// True when the text is an IPv4 or IPv6 address.
        /// </summary>
        public static bool IsValidIP(this string value)
        {
            IPAddress address;
            return value != null && IPAddress.TryParse(value, out address) && (value.Contains(":") || value.Split('.').Length == 4);
        }

        /// <summary>
        /// True when the text is one e-mail address (name@domain.tld) and nothing else.
        /// </summary>
        public static bool IsValidEmailAddress(this string value)
        {
            return value != null && Regex.IsMatch(value, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>
        /// Spun text: each {a|b|c} group, innermost first, is replaced by one of its choices picked at random.
        /// </summary>
        public static string Spin(this string value)
        {
            var group = new Regex(@"\{([^{}]*)\}");
            while (group.IsMatch(value))
            {
                value = group.Replace(value, m =>
                {
                    string[] choices = m.Groups[1].Value.Split('|');
                    return choices[Random.Next(choices.Length)];
                }, 1);
            }
            return value;
        }

        private static readonly Random Random = new Random();

        /// <summary>
        /// The image at the address, read over HTTP (its stream stays open for the image's life).
        /// </summary>
        public static Image ImageFromUrl(this string value)
        {
            using (var client = new WebClient())
                return Image.FromStream(new MemoryStream(client.DownloadData(value)));
        }

        /// <summary>
        /// The text with its first character in upper case (an image or class name from a lower-case key).
        /// </summary>
        public static string FirstCharToUpper(this string value)
        {
            return string.IsNullOrEmpty(value) ? value : char.ToUpper(value[0]) + value.Substring(1);
        }

        /// <summary>
        /// The date and time that the text gives, e.g. a timestamp "2024-05-01T09:30:00+02:00"; one with an offset
        /// becomes this machine's local time.
        /// </summary>
        public static DateTime ToDateTime(this string value)
        {
            return DateTime.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
