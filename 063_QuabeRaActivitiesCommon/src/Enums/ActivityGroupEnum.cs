/*
 * Holds the GroupName enum of activity groups, nested in an otherwise empty class; each named
 * group carries its display text in a Description attribute. KeyAttribute stores any object and
 * reads it back as a one-character string.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace QuabeRa.Activities.Common.Enums
{
    public class ActivityGroupEnum
    {
        public ActivityGroupEnum() 
        {

        }

        /// <summary>
        /// Values are fixed from 0 to 22, and None alone carries no Description.
        /// </summary>
        public enum GroupName
        {
            None = 0,

            [Description("DateTime Actions")]
            DateTimeGroup = 1,

            [Description("FTP Actions")]
            FTPGroup = 2,

            [Description("Email Actions")]
            EmailGroup = 3,

            [Description("Flow Actions")]
            FlowGroup = 4,

            [Description("Flow Chart Actions")]
            FlowChartGroup = 5,

            [Description("Folder Actions")]
            FolderGroup = 6,

            [Description("File Actions")]
            FileGroup = 7,

            [Description("Directory Actions")]
            DirectoryGroup = 8,

            [Description("HTTP Actions")]
            HTTPGroup = 9,

            [Description("Report and Chart Actions")]
            ReportingGroup = 10,

            [Description("Software Actions")]
            SoftwareGroup = 11,

            [Description("Spider Actions")]
            SpiderGroup = 12,

            [Description("Text Actions")]
            TextGroup = 13,

            [Description("Web Automation Actions")]
            WebGroup = 14,

            [Description("XML Actions")]
            XMLGroup = 15,

            [Description("Zip Actions")]
            ZipGroup = 16,

            [Description("Database Actions")]
            DatabaseGroup = 17,

            [Description("Amazon S3")]
            AmazonS3 = 18,

            [Description("Business Objects")]
            BOGroup = 19,

            [Description("Document Actions")]
            DocumentGroup = 20,

            [Description("Report Actions")]
            ReportGroup = 21,

            [Description("SnapReport Actions")]
            SnapReportGroup = 22,
        }
    }

    public class KeyAttribute : Attribute
    {
        /// <summary>
        /// Stored unconverted; the conversion happens on each Key read, so an unsuitable value
        /// fails there rather than in the constructor.
        /// </summary>
        private object key;
        public KeyAttribute(object keyValue)
        {
            key = keyValue;
        }

        public string Key
        {
            get
            {
                // Converts to char and then to a one-character string: keyValue 65 gives "A", 'x'
                // gives "x", a null key gives "\0", and a string longer than one character throws
                // FormatException.
                return Convert.ToString(Convert.ToChar(key, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }
        }
    }
}
