/*
 * Computes a four-character Soundex-style code for one string. The first character is kept as it
 * is after upper-casing, later letters map to the digits 1 to 6, and every other character adds
 * nothing. Info returns the XML description of the function, and Format does the work.
 */
using System;
using rqo40A;
namespace MelmeTro.Formatters
{
    
    
    public class soundex : function, RSBFormatter
    {
        public string Info()
        {
            string info = "<rsb:info title=\'SOUNDEX(character_expression)\' desc=\'Returns the four-character Soundex code, based on how the string sounds when spoken.\'>"
                        + function.FSQLSTRING
                        + "<input name=\'character_expression\' desc=\'The alphanumeric expression of character data.\' req=true />"
                        + "<output desc=\'The four-character Soundex code.\'/></rsb:info>";
            return info;
        }
        
        public override string Format(string[] param)
        {
            // Exactly one argument is accepted; any other count throws an RSBException named after
            // this instance.
            if (param.Length != 1)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "You must set one parameter.");
            }
            string result;
            if (param[0] == null)
            {
                // A null input yields the all-zero code rather than null.
                result = "0000";
            }
            else
            {
                param[0] = param[0].ToUpper();
                // The first character is copied without mapping, so a leading vowel or digit stays
                // in the code.
                string soundex = "" + param[0][0];
                for (int i = 1; i < param[0].Length; i++)
                {
                    // Stopping at four characters means that letters after the third mapped
                    // consonant are never read.
                    if (soundex.Length >= 4)
                    {
                        break;
                    }
                    char c = param[0][i];
                    // Vowels, H, W, Y, digits and punctuation match no case and are skipped, and
                    // repeated codes are not merged. For example, ROBERT gives R, then B=1, R=6
                    // and T=3, so R163, while BOBBY gives B11 and then B110 after padding.
                    switch (c)
                    {
                        case 'B':
                        case 'F':
                        case 'P':
                        case 'V':
                            soundex += '1';
                            break;
                        case 'C':
                        case 'G':
                        case 'J':
                        case 'K':
                        case 'Q':
                        case 'S':
                        case 'X':
                        case 'Z':
                            soundex += '2';
                            break;
                        case 'D':
                        case 'T':
                            // Adding an int to a string appends its decimal text, so 3 here gives
                            // the same '3' as a char literal would.
                            soundex += 3;
                            break;
                        default:
                            switch (c)
                            {
                                case 'L':
                                    soundex += 4;
                                    break;
                                case 'M':
                                case 'N':
                                    soundex += 5;
                                    break;
                                case 'R':
                                    soundex += 6;
                                    break;
                            }
                            break;
                    }
                }
                // Short codes are padded on the right with zeros up to four characters, so LEE
                // gives L000.
                while (soundex.Length < 4)
                {
                    soundex += '0';
                }
                result = soundex;
            }
            return result;
        }
    }
}
