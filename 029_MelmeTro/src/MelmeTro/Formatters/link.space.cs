/*
 * Builds a string of N spaces from one text argument, with Info giving the XML description of the
 * function.
 */
using System;
using rqo40A;
namespace MelmeTro.Formatters
{
    
    
    public class space : function, RSBFormatter
    {
        public string Info()
        {
            string info = "<rsb:info title=\'SPACE(repeatcount)\' "
                        + "desc=\'Returns the string that consists of repeated spaces.\'>"
                        + function.FSQLSTRING
                        + "<input name=\'repeatcount\' desc=\'The number of spaces.\' required=\'true\' />"
                        + "<output desc=\'The string of spaces.\'/></rsb:info>";
            return info;
        }
        
        public override string Format(string[] param)
        {
            if (param.Length != 1)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "You must set one parameter.");
            }
            string result;
            // A null count gives an empty string, not null.
            if (param[0] == null)
            {
                result = "";
            }
            else
            {
                int x = 0;
                // Text that int.Parse rejects leaves x at 0, so it yields an empty string instead
                // of an error.
                try
                {
                    x = int.Parse(param[0]);
                }

                catch (Exception)
                {
                }
                string y = "";
                // Zero or negative counts skip the loop and return an empty string; "3" gives
                // three spaces.
                while (x > 0)
                {
                    y += ' ';
                    x--;
                }
                result = y;
            }
            return result;
        }
    }
}
