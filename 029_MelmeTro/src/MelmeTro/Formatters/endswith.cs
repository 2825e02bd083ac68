/*
 * Reports whether the attribute value ends with the first parameter. It returns "true" or "false"
 * unless the second and third parameters give other results.
 */
using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// <p>The endswith formatter formats the attribute to indicate if it ends with a certain string.</p>
/// 
/// <p>Example:</p>
/// 
/// <pre>
/// [!endswith("*", true,false)]
/// </pre>
/// </summary>
public class endswith :  SingleValueNotNullFormatter, RSBFormatter {
   
   public string Info() {
             return "<rsb:info title='[rss:attr | endswith(substring[, iftrue][, iffalse])]' "
                 + "desc='Determines whether the attribute values starts with the specified parameter.'>"
                 + Core.FSTRINGNS
                 + "<input name='substring' desc='The string expected at the end.' required='true' />"
                 + "<input name='iftrue' desc='The value returned if the attribute value ends with the parameter value.' default= 'true' />"
                 + "<input name='iffalse' desc='The value returned if the attribute value does not ends with the parameter value.' default= 'false' />"
                 + "<output desc='The string true/false or iftrue/iffalse as described.'/>"
                 + "</rsb:info>";
    }

    public override String Format(String aval, String[] param) {
        
        // The substring is required, so a call with no parameters throws before any comparison.
        if (param.Length < 1) {
            throw new RSBException(Helpers.NameOf(this), "You must set at least one parameter.");
        }

        String iftrue = (param!=null && param.Length > 1) ? param[1] : Core.TRUE;
        String iffalse = (param != null && param.Length > 2) ? param[2] : Core.FALSE;

        // String.EndsWith(string) uses a culture-sensitive comparison, and an empty substring
        // always matches. Example: "report.pdf" with ".pdf" returns iftrue.
        String val = (aval.EndsWith(param[0])) ? iftrue : iffalse;
        return val;
    }
}
}
