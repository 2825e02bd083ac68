/*
 * Holds shared string constants for the formatters: namespace declaration snippets that each
 * Info() method splices into its rsb:info metadata, plus the true, false and empty strings used as
 * default results. The fields are public static and read directly, for example Core.FMATHNS in
 * divide and Core.TRUE and Core.FALSE in contains and endswith.
 */
using System;

namespace MelmeTro.Formatters
{
    public partial class Core
    {

        public static String FPATHNS = "<ns prefix='Path'           name=http://www.rssbus.com/formatters/path />";
        public static String FDATENS = "<ns prefix='Date'           name=http://www.rssbus.com/formatters/date />";
        public static String FHTMLNS = "<ns prefix=HTML             name=http://www.rssbus.com/formatters/html />";
        public static String FMISCNS = "<ns prefix=Miscellaneous    name=http://www.rssbus.com/formatters/misc />";
        public static String FMATHNS = "<ns prefix=Math             name=http://www.rssbus.com/formatters/math />";
        public static String FSTRINGNS = "<ns prefix=String         name=http://www.rssbus.com/formatters/string />";
        /// <summary>
        /// FFORMATNS holds the same text as FSTRINGNS, so currency and decimal report the String
        /// prefix in their Info() output.
        /// </summary>
        public static String FFORMATNS = "<ns prefix=String         name=http://www.rssbus.com/formatters/string />";
        public static String FGRAPHICSNS = "<ns prefix='Graphic'    name='http://www.rssbus.com/formatters/graphics' />";
        public static String FJSON = "<ns prefix='JSON'             name='http://www.rssbus.com/formatters/json' />";
        public static String CHARTNS = "<ns prefix='Chart'          name='http://www.rssbus.com/ns?GChartFormatter/v1'/>";
        public static String FEEDFORMATTERS = "<ns prefix='Feed' name='http://www.rssbus.com/ns?FeedFormatter/v1'/>";
        public static String TRUE = "true";
        public static String FALSE = "false";
        public static String EMPTY = "";
    }
}
