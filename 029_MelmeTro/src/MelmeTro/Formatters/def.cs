using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// The default formatter lets you define a value to display if an attribute value does not exist.  
/// The formatter takes two arguments, the first is the value to use if the attribute does not exist, 
/// the second is the value to use if the attribute does exist.
/// 
/// Example:
/// 
/// [!def("-", "$")]
/// </summary>
public class def :  SingleValueFormatter, RSBFormatter {

 public string Info() {
        string s = "<rsb:info title='[rss:attr | def([notexists][, exists])]' "
            + "desc='Checks for the existence of an attribute and returns the specified parameter value if it does not.'>"
            + Core.FSTRINGNS
            + "<input name='notexists'    desc='The value to return if the attribute value does not exist.' default=''/>"
            + "<input name='exists' desc='The value to return if the original attribute exists. If not specified, the original value of the attribute is returned.'/>"
            + "<output desc='Returns the first parameter if the attribute does not exist, the second parameter if it does.'/>"
            + "</rsb:info>";
        return s;
    }


    /// <summary>
    /// aval may be null here, and only null counts as missing; an empty string counts as existing.
    /// param must not be null. Example with def("-", "$"): missing gives "-" and present gives "$".
    /// With one parameter, a present value is returned as is.
    /// </summary>
    public override String Format(String aval, String[] param) {
		String node    = (param.Length < 2) ? aval : param[1];
        String val = (aval == null) ? ((param.Length < 1) ? Core.EMPTY : param[0]) : node;
        return val;
    }
}
}
