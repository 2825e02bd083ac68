using System;
using System.Linq;
using System.Text;


namespace CydeRex.Pos.Ibm4690 {
    public class TlogHelpers {
        #region Constructors

        #endregion

        /// <summary>
        /// Decodes a packed-decimal string, skipping quote characters.
        /// </summary>
        /// <param name="buffer">string containing packed-decimal data</param>
        /// <returns>A string representing the decoded value</returns>
        public static string DecodePackedDecimal2(string buffer) {
            // Windows-1252, the ANSI code page the logs are read with, gives back every byte
            // unchanged, whatever the machine's default encoding is.
            byte[] temp_bytes = Encoding.GetEncoding(1252).GetBytes(buffer);
            StringBuilder sb = new StringBuilder();
            for(int i = 0; i < temp_bytes.Length; i++) {
                // Byte 34 is the double quote character. Quotes around the field are dropped
                // rather than decoded.
                if(temp_bytes[i] == 34) {
                    continue;
                }
                // "X" does not pad, so byte 0x05 gives "5" and byte 0x3F gives "3F". The branches
                // below rely on this length difference.
                string hex = temp_bytes[i].ToString("X");
                //occasionally we get an F right before the packed decimal, if this is the case, remove it. 
                //for example: [34][32][34][FF3F] -> [34][32][34][3F]
                //although we don't get confused because there is no valid decimal bcd F, we still want to remove this.

                char first_nibble = Convert.ToChar(hex.Substring(0, 1));
                // A letter in the high nibble is discarded and the low nibble kept. For example,
                // 0xF3 gives "3".
                if(hex.Length == 2 && first_nibble >= 'A' && first_nibble <= 'F') {
                    hex = hex.Substring(1, 1);
                }
                else if(hex.Length == 2) {
                    //sometimes, we get an 'FF' prepended to the byte, only grab the second nibble of that byte.
                    var second_nibble = Convert.ToChar(hex.Substring(1, 1));
                    // A letter in the low nibble of a two digit byte is discarded. For example,
                    // 0x3F gives "3".
                    if(second_nibble >= 'A' && second_nibble <= 'F')
                        hex = hex.Substring(0, 1);
                }
                // A single letter left over, as from 0xFF or 0x0A, becomes zero, so int.Parse
                // never sees a hex letter.
                if(hex.Length == 1) {
                    var c = Convert.ToChar(hex);
                    if(c >= 'A' && c <= 'F')
                        hex = "0";
                }

                int val = int.Parse(hex);

                // Every byte yields exactly two characters. For example, 0x12 gives "12" and 0x3F
                // gives "03".
                sb.Append(val.ToString("00"));
            }
            // Empty input, or input made only of quotes, decodes to "00" so that callers parsing a
            // number get zero.
            if(sb.Length == 0)
                sb.Append("00");
            return sb.ToString();

        }

        /// <summary>
        /// Converts a string to a bracketed hex representation of its bytes.
        /// </summary>
        /// <param name="buffer">input string</param>
        /// <returns>A string representing the byte data of the input buffer</returns>
        public static string DecodeBytes(string buffer) {
            // This is a diagnostic view of the raw bytes. Each byte is unpadded and bracketed, so
            // 0x05 and 0x3F give "[5][3F]".
            byte[] temp_bytes = Encoding.GetEncoding(1252).GetBytes(buffer);
            StringBuilder sb = new StringBuilder();
            for(int i = 0; i < temp_bytes.Length; i++) {
                sb.Append("[" + temp_bytes[i].ToString("X") + "]");
            }
            return sb.ToString();

        }

        /// <summary>
        /// Converts a byte array representing a packed-decimal to a string representing that value.
        /// </summary>
        /// <param name="buffer">byte array containing packed-decimal string</param>
        /// <returns>A string representing the byte data of the input buffer</returns>
        static public string DecodePackedDecimal(string buffer) {
            // Each byte becomes two decimal digits. Unlike DecodePackedDecimal2, quote bytes are
            // not skipped.
            byte[] temp_bytes = Encoding.GetEncoding(1252).GetBytes(buffer);
            StringBuilder sb = new StringBuilder();
            for(int i = 0; i < temp_bytes.Length; i++) {
                string nibble = temp_bytes[i].ToString("X");
                int val = 0;
                // 0xFF is treated as zero, giving "00".
                if(nibble == "FF") {
                    val = 0;
                }
                else if(nibble.Substring(0, 1) == "F") {
                    // A byte with an F high nibble keeps only the low digit. For example, 0xF7
                    // gives "07".
                    string ones = nibble.Length > 1 ? nibble.Substring(1, 1) : "0";
                    val = int.Parse(ones);
                }
                else {
                    // The hex text is parsed as a decimal number, so 0x12 gives 12. A byte with a
                    // letter elsewhere, such as 0x0A or 0x3F, makes int.Parse throw
                    // FormatException.
                    val = int.Parse(nibble);
                }
                sb.Append(val.ToString("00"));
            }
            // Empty input gives "0", one character, not "00" as in DecodePackedDecimal2.
            if(sb.Length == 0)
                sb.Append('0');
            return sb.ToString();
        }

        #region Unpack

        //Character array is an unpacked buffer in the data tlog.
        //Byte or Byte array is a packed buffer in the data tlog

        /// <summary>
        /// Unpack a packed buffer to make it easier to parse
        /// </summary>
        /// <param name="s">buffer as a string</param>
        /// <returns>unpacked string</returns>
        public static string Unpack(string s) {
            // Routes string input through the same ANSI byte conversion as the decoders above.
            byte[] bytes = Encoding.GetEncoding(1252).GetBytes(s);
            return TlogHelpers.Unpack(bytes);
        }

        /// <summary>
        /// unpack a packed buffer to make it easier to parse
        /// </summary>
        /// <param name="bytes">buffer in a byte array</param>
        /// <returns>unpacked string</returns>
        static public string Unpack(byte[] bytes) {
            // Every byte becomes two characters, with hex letters replaced by '0'. For example,
            // 0x3F gives "30", 0x05 gives "05" and 0xFF gives "00". Empty input returns "".
            string out_chars = "";
            foreach(byte b in bytes) {
                string t;
                int v = (int)b;
                t = v.ToString("X");

                // Pads one digit hex so each byte always contributes two characters. Callers slice
                // fixed positions of the result.
                if(t.Length == 1)
                    out_chars += "0";
                foreach(char c in t.ToCharArray()) {
                    if(c >= '0' && c <= '9')
                        out_chars += c;
                    else
                        out_chars += "0";
                }

            }
            return out_chars;
        }

        #endregion

    }

}
