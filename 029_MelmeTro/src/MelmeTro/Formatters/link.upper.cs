/*
 * Upper-cases one string argument, with Info giving the XML description of the function.
 */
using System;
namespace MelmeTro.Formatters
{
    
    
    public class upper : function, RSBFormatter
    {
        public string Info()
        {
            string info = "<rsb:info title=\'UPPER ( character_expression )\' "
                        + "desc=\'Returns the character expression with lowercase character data converted to uppercase.\'>"
                        + function.FSQLSTRING
                        + "<input name=\'character_expression\' desc=\'The character expression.\' required=\'true\' />"
                        + "<output desc=\'The string in uppercase.\'/></rsb:info>";
            return info;
        }
        
        public override string Format(string[] param)
        {
            // Exactly one argument is accepted, and any other count throws.
            if (param.Length != 1)
            {
                throw new RSBException("upper", "You must set one parameter.");
            }
            string result;
            if (param[0] == null)
            {
                // Null passes through as null.
                result = null;
            }
            else
            {
                // string.ToUpper without arguments uses the casing rules of the current culture,
                // so the result can depend on the culture of the running thread.
                result = param[0].ToUpper();
            }
            return result;
        }
    }
}
