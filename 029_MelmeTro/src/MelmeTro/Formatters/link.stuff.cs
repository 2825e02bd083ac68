/*
 * Replaces a run of characters in a string with another string, given a 1-based start and a
 * length. Format checks for four arguments and turns start into a 0-based index. It then joins the
 * text before start, the replacement and the text after the deleted run, cutting the pieces with
 * StringPieces.Slice.
 */
using System;
using rqo40A;
namespace MelmeTro.Formatters
{
    public class stuff : function, RSBFormatter
    {
        public string Info()
        {
            string info = "<rsb:info title=\'STUFF(character_expression , start , length , replaceWith_expression)\' "
                        + "desc=\'The STUFF function inserts a string into another string. It deletes the specified length of characters in the "
                        + "first string at the start position and then inserts the second string into the first string at the start "
                        + "position.\'>"
                        + function.FSQLSTRING
                        + "<input name=\'character_expression\' desc=\'The string expression.\' req=\'true\' />"
                        + "<input name=\'start\' desc=\'The integer value that specifies the location to start deletion and insertion. "
                        + "If start or length is negative, null is returned. If start is longer than the string to be modified, "
                        + "character_expression, null is returned.\' req=\'true\' />"
                        + "<input name=\'length\' desc=\'The integer that specifies the number of characters to delete. If length is longer than "
                        + "character_expression, deletion occurs up to the last character in replaceWith_expression.\' req=\'true\' />"
                        + "<input name=\'replaceWith_expression\' desc=\'The expression of character data that will replace length characters of "
                        + "character_expression beginning at the start value.\' req=\'true\' />"
                        + "<output desc=\'The new string.\'/></rsb:info>";
            return info;
        }
        
        public override string Format(string[] param)
        {
            // A null argument array is rejected the same way as a wrong count.
            if (param == null || param.Length != 4)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "You must set four parameters.");
            }
            string result;
            if (param[0] == null)
            {
                // Null source text returns null before start and length are parsed, so bad numbers
                // raise no error in that case.
                result = null;
            }
            else
            {
                string text = param[0];
                string value = param[3];
                int start;
                try
                {
                    // Subtracting one turns the 1-based start into a 0-based index.
                    start = int.Parse(param[1]) - 1;
                }
                catch (Exception)
                {
                    throw new RSBException(EngineHelpers.NameOf(this), "You must specify an integer for the start position.");
                }
                int length;
                try
                {
                    length = int.Parse(param[2]);
                }
                catch (Exception)
                {
                    throw new RSBException(EngineHelpers.NameOf(this), "You must specify an integer for the length.");
                }
                // Start must name an existing character. A start of 0 or less, or one past the
                // last character, gives null, and so does a negative length; for "abc", a start of
                // 4 is past the end.
                if (start < 0 || start >= text.Length || length < 0)
                {
                    result = null;
                }
                else
                {
                    // The deleted run ends at the end of the string at most, and a null
                    // replacement adds nothing when concatenated. For example, ("abcdef", 2, 3,
                    // "XY") keeps "a", inserts "XY", resumes at index 4 and gives "aXYef".
                    result = StringPieces.Slice(text, 0, start) + value + StringPieces.Slice(text, Math.Min(text.Length, start + length));
                }
            }
            return result;
        }
    }
}
