using System;
using System.Linq;
using System.Text;

namespace CydeRex.Pos.Ace.Tlog
{
    public static class TlogHelpers
    {
        /// <summary>
        /// Decodes a string with packed decimal encoding. PLEASE NOTE: The length of the result can be twice the 
        /// length of the input.
        /// </summary>
        public static string DecodePackedDecimal(string buffer)
        {
            // Windows-1252, the ANSI code page the logs are read with, maps each char back to one
            // byte; a multi-byte code page would change the byte count and the output.
            byte[] bytes = Encoding.GetEncoding(1252).GetBytes(buffer);
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < bytes.Length; i++)
            {
                // "X" has no padding, so bytes below 0x10 give one hex digit, e.g. 0x07 gives "7"
                // and is emitted as "07".
                string hexChar = bytes[i].ToString("X");
                int val = 0;

                // 0xFF is taken as a fill byte and emitted as "00".
                if (hexChar == "FF")
                {
                    val = 0;
                }
                else if (hexChar.Substring(0, 1) == "F")
                {
                    string tempStr = hexChar.Length > 1 ? hexChar.Substring(1, 1) : "0";
                    val = Int32.Parse(tempStr);
                }
                else
                {
                    // Parses the hex text as decimal, e.g. 0x42 gives 42 and then "42"; a byte
                    // holding A to E throws FormatException.
                    val = int.Parse(hexChar);
                }

                sb.Append(val.ToString("00"));
            }

            // An empty input yields "0" so callers can always parse the result as a number.
            if (sb.Length == 0)
                sb.Append('0');

            return sb.ToString();
        }


        /// <summary>
        /// Unpacks a packed decimal Tlog raw data element
        /// </summary>
        public static string Unpack(byte[] bytes)
        {
            string res = "";

            foreach (var b in bytes)
            {
                string s;
                int i = (int)b;
                // "X2" gives two hex digits per byte, so the output is always twice the input
                // length, e.g. 0x1F gives "10".
                s = i.ToString("X2");

                foreach (var c in s.ToCharArray())
                {
                    // Any nibble A to F, including the F sign nibble, becomes "0".
                    if (c < '0' || c > '9')
                        res += "0";
                    else
                        res += c.ToString();
                }
            }

            return res;
        }
    } // End class
}
