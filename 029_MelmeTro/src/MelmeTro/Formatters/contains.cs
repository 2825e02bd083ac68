/*
 * Reports whether the attribute value contains the first parameter. It returns "true" or "false"
 * unless the second and third parameters supply other results.
 */
using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// <p>The Contains formatter formats the attribute to indicate if it contains a substring.</p>
/// 
/// <p>Example:</p>
/// 
/// <pre>
/// [!contains("*", true,false)]
/// </pre>
/// </summary>
public class contains: SingleValueNotNullFormatter, RSBFormatter {

    public string Info() {
         return "<rsb:info title='[rss:attr | "
             + Helpers.NameOf(this) + "(value[, ifcontains][, ifnotcontains])]' "
             + "desc='Returns true(or ifcontains) if the attribute value contains the parameter value, false(or ifnotcontains) otherwise.'>"
             + Core.FSTRINGNS
             + "<input name='value' desc='The string to find from the attribute value.' required='true' />"
             + "<input name='ifcontains'    desc='The value returned if the attribute value contains the parameter value.' default='true'  />"
             + "<input name='ifnotcontains' desc='The value returned if the attribute value does not contains the parameter value.' default='false' />"	
             + "<output desc='The string true/false or ifcontains/ifnotcontains as described.'/>"
             + "</rsb:info>";
    }


    public override String Format(String aval, String[] param) {
        String ifcontains = Core.TRUE;
        String ifnotcontains = Core.FALSE;

        // The search string is required. The two result values are optional and default to
        // Core.TRUE and Core.FALSE.
        if (param.Length < 1) {
            throw new RSBException(Helpers.NameOf(this), "You must set at least one parameter.");
        }

        if (param.Length > 1) {
            ifcontains = param[1];
        }

        if (param.Length > 2) {
            ifnotcontains = param[2];
        }

        // String.IndexOf(string) compares using the current culture. An empty search string is
        // found at index 0, so it yields ifcontains. Example: "hello" with "ll" returns "true";
        // with "xyz" it returns "false".
        String val = ((aval.IndexOf(param[0]) >= 0)) ? ifcontains : ifnotcontains;
        return val;
    }
}
}
