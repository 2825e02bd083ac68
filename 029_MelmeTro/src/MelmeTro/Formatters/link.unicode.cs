/*
 * Returns the numeric code of the first character of one string, with Info giving the XML
 * description of the function.
 */
using rqo40A;
namespace MelmeTro.Formatters
{
    public class unicode : function, RSBFormatter
    {
        public string Info()
        {
            string info = "<rsb:info title=\'UNICODE(ncharacter_expression)\' "
                        + "desc=\'Returns the integer value defined by the Unicode standard of the first character of the input expression.\'>"
                        + function.FSQLSTRING
                        + "<input name=\'ncharacter_expression\' desc=\'The Unicode character expression.\' req=true/>"
                        + "<output desc=\'The integer code as defined by the Unicode standard of the first character.\' xs:type=\'int\'/>"
                        + "</rsb:info>";
            return info;
        }
        
        public override string Format(string[] param)
        {
            // Exactly one argument is accepted; any other count throws.
            if (param.Length != 1)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "You must set one parameter.");
            }
            string result;
            if (param[0] == null)
            {
                // A null input gives "0", not null.
                result = string.Concat(0);
            }
            else
            {
                // A C# char is one UTF-16 code unit, so "A" gives 65, and a character outside the
                // Basic Multilingual Plane gives the value of its high surrogate.
                result = string.Concat((int) param[0][0]);
            }
            return result;
        }
    }
}
