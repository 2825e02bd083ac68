/*
 * Turns a byte count given as text into a short readable size, choosing GB, MB, KB or Bytes by
 * 1024-based thresholds and keeping up to two decimals. Any parse or format failure is rethrown as
 * an RSBException.
 */
using System;
using rqo40A;

namespace MelmeTro.Formatters {
    /// <summary>
    /// SizeFormatter.
    /// </summary>
    public class readablesize : SingleValueNotNullFormatter, RSBFormatter {
        public string Info() {
            string result = "<rsb:info title='[rss:attr | " + EngineHelpers.NameOf(this) + "()]' " + "desc='Returns a readable, formatted size.'>" + "  <input name='bytes' desc='The size in bytes.'/>" + "  <output desc='The formatted size.'/>" + "</rsb:info>";
            return result;
        }

        public override string Format(string value, string[] param) {
            string getFileSize = "";
            try {
                double b = double.Parse(value);

                // Thresholds are checked from largest down, so the first match wins: 1536 fails
                // the GB and MB tests, is divided by 1024 to give 1.5, and prints as "1.5 KB".
                if(b >= 1024.0*1024.0*1024.0) {
                    getFileSize = string.Format("{0:##.##}",
                      b / (1024.0 * 1024.0 * 1024.0)) + " GB";
                } else if(b >= 1024 * 1024) {
                    getFileSize = string.Format("{0:##.##}",
                      b / (1024.0 * 1024.0)) + " MB";
                } else if(b >= 1024) {
                    getFileSize = string.Format("{0:##.##}",
                      b / 1024.0) + " KB";
                } else {
                    getFileSize = string.Format("{0:##}",
                      b) + " Bytes";
                }
            } catch(Exception e) {
                throw new RSBException("GetFileSize", e.Message);
            }

            return getFileSize;
        }
    }
}
