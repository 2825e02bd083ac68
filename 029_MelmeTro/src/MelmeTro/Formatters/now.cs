using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// The now formatter provides you with the current system date and time.
/// 
/// Example:
/// 
/// [!now("dd/MM/yyyy")]
/// </summary>
public class now : SingleValueFormatter, RSBFormatter {

    public string Info() {
        string s = "<rsb:info title='[rss:attr | " + Helpers.NameOf(this).ToLower() + "([outputformat])]' "
            + "desc='Returns the current system date and time in the format specified by the parameter if one was provided.'>"
            + Core.FDATENS
            + "<input name='outputformat' desc='The format specifier. Valid specifiers include d (short date pattern), D (long date pattern), f (long date/short time pattern), F (long date/time pattern), g (general short date/time pattern), G (general short date/long time pattern), r or R (RFC1123 pattern), s (sortable date/time pattern), t (short time pattern), T long time pattern), file (windows file time), 'MM/dd/yy', etc.' default=' ' />"
            + "<output desc='The current system date fromatted as specified.'/>"
            + "</rsb:info>";
        return s;
    }


    /// <summary>
    /// The attribute value is never read, so the result depends only on the format and the
    /// DateValue.Current() value. With no parameter or a null array, null is passed as the format. The
    /// date formatter inherits this unchanged.
    /// </summary>
    public override String Format(String aval, String[] param) {
        String val = DateValue.Current().Format((param != null && param.Length > 0) ? param[0] : null);
        return val;
    }
}
}
