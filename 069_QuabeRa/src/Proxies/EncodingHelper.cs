using System.IO;
using System.Text;

namespace QuabeRa.Proxies
{
    /// <summary>
    /// Tells the encoding of text from its byte order mark and turns bytes into text.
    /// </summary>
    public static class EncodingHelper
    {
        public static Encoding DetectTextFileEncoding(string filePath)
        {
            byte[] head = new byte[4];
            using (FileStream stream = File.OpenRead(filePath))
            {
                int read = stream.Read(head, 0, head.Length);
                if (read < head.Length)
                    System.Array.Resize(ref head, read);
            }
            return DetectTextByteArrayEncoding(head);
        }

        /// <summary>
        /// UTF-32, UTF-8 and UTF-16 are told by their byte order marks; without one the text is
        /// taken as the system's default encoding.
        /// </summary>
        public static Encoding DetectTextByteArrayEncoding(byte[] data)
        {
            if (data.Length >= 4 && data[0] == 0xFF && data[1] == 0xFE && data[2] == 0 && data[3] == 0) return Encoding.UTF32;
            if (data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF) return Encoding.UTF8;
            if (data.Length >= 2 && data[0] == 0xFF && data[1] == 0xFE) return Encoding.Unicode;
            if (data.Length >= 2 && data[0] == 0xFE && data[1] == 0xFF) return Encoding.BigEndianUnicode;
            return Encoding.Default;
        }

        public static string GetStringFromByteArray(byte[] data, Encoding encoding)
        {
            return encoding.GetString(data);
        }
    }
}
