using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// <p>The Getdirname formatter extracts the directory name part of the file path stored in the attribute.</p>
/// 
/// <p>Example:</p>
/// 
/// <pre>
/// [!getdirname]
/// </pre>
/// </summary>
public class getdirname : SingleValueNotNullFormatter, RSBFormatter {

 public string Info() {
        string s = "<rsb:info title='[rss:attr | "
            + Helpers.NameOf(this) + "()]' "
            + "desc='Returns the directory name from the path represented by the attribute value.'>"
            + Core.FPATHNS
            + "<output desc='The directory name.'/>"
            + "</rsb:info>";
        return s;
    }


    public override String Format(String aval, String[] param) {
        String val;
        if (Helpers.IsEmpty(aval)) {
            val = Core.EMPTY;
        } else {
            // Helpers.GetDirectoryName is tried first. Any exception from it switches to splitting on the last
            // slash or backslash.
            try {
                val = Helpers.GetDirectoryName(aval);
            } catch (Exception) {
                // Max picks whichever separator comes later, so mixed separators work. With
                // neither present, index is -1 and the whole value is kept.
                int index = Math.Max(aval.LastIndexOf("\\"), aval.LastIndexOf("/"));
                String simpleName = aval;
                if (index >= 0) {
                    simpleName = StringHelper.Slice(aval, 0, index);
                }
                // A result of just "." or ".." is returned as empty.
                if (simpleName.Equals("..") || simpleName.Equals("."))
                    val = Core.EMPTY;
                else
                    val = simpleName;
            }
        }
        return val;
    }
}
}
