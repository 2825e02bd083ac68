/*
 * Returns part of a string from a 1-based start for a given length. Info gives the XML
 * description, and Format clamps start and cuts the text with StringPieces.Slice.
 */
using System;
using rqo40A;
namespace MelmeTro.Formatters
{
    
    
    public class substring2 : function, RSBFormatter
    {
        public string Info()
        {
            string info = "<rsb:info title=\'SUBSTRING(expression,start,length)\' "
                        + "desc=\'Returns the part of the string with the specified length; starts at the specified index.\'>"
                        + function.FSQLSTRING
                        + "<input name=\'expression\' desc=\'The character string.\' req=\'true\' />"
                        + "<input name=\'start\' desc=\'The positive integer that specifies the start index of characters to return.\' req=\'true\'/>"
                        + "<input name=\'length\' desc=\'The positive integer that specifies how many characters will be returned.\' req=\'true\'/>"
                        + "<output desc=\'The part of the string.\'/></rsb:info>";
            return info;
        }
        
        public override string Format(string[] param)
        {
            if (param == null || param.Length != 3)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "You must set three parameters.");
            }
            string result;
            if (param[0] == null)
            {
                // Null text returns null without parsing the other arguments.
                result = null;
            }
            else
            {
                string text = param[0];
                // An unparsable start stays -1 and, like 0 or any negative start, is moved to the
                // first character below.
                int start = -1;
                try
                {
                    start = int.Parse(param[1]) - 1;
                }
                catch (Exception)
                {
                }
                if (start < 0)
                {
                    start = 0;
                }
                if (start >= text.Length)
                {
                    // A start past the end gives an empty string, and the length argument is then
                    // never checked.
                    result = "";
                }
                else
                {
                    // Starting at -1 makes an unparsable length fail the check, the same as a
                    // negative one.
                    int length = -1;
                    try
                    {
                        length = int.Parse(param[2]);
                    }
                    catch (Exception)
                    {
                    }
                    if (length < 0)
                    {
                        throw new RSBException(EngineHelpers.NameOf(this), "You must specify a positive number for the length.");
                    }
                    // The end index is clamped to the string length. For example, ("abcdef", 2, 3)
                    // cuts indexes 1 to 4 and gives "bcd", and ("abc", 2, 10) gives "bc".
                    result = StringPieces.Slice(text, start, Math.Min(text.Length, start + length));
                }
            }
            return result;
        }
    }
}
