using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// <p>The direxists formatter formats the attribute to indicate if the specified directory exists.</p>
/// 
/// <p>Example:</p>
/// 
/// <pre>
/// [!direxists("*", true,false)]
/// </pre>
/// </summary>
public class direxists : SingleValueNotNullFormatter, RSBFormatter {
   
    public string Info() {
        string s = "<rsb:info title='[rss:attr | direxists([ifexist][, ifnotexist])]' "
            + "desc='Returns true (or ifexist) if the directory exists, false (or ifnotexist) otherwise.'>"
            + Core.FPATHNS
            + "<input name='ifexist' desc='The value returned if directory exists.' default= 'true' />"
            + "<input name='ifnotexist' desc='The value returned if directory does not exists.' default= 'false' />"
            + "<output desc='The string true/false or ifexist/ifnotexist as described.'/>"
            + "</rsb:info>";
        return s;
    }
    

    public override String Format(String aval, String[] param) {
        // A null param array gives the defaults "true" and "false".
        String ifexist = (param != null && param.Length > 0) ? param[0] : Core.TRUE;
        String ifnotexist = (param != null && param.Length > 1) ? param[1] : Core.FALSE;

        // The && chain short-circuits. Helpers.PathExists runs only for values Helpers.IsEmpty accepts, and
        // Helpers.DirectoryExists only when PathExists returned true.
        String val = (!Helpers.IsEmpty(aval) && Helpers.PathExists(aval) && Helpers.DirectoryExists(aval)) ? ifexist : ifnotexist;
        return val;
    }
}
}
