using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// <p>The Ceiling formatter formats the attribute as a integer greater than or equal to the value.</p>
/// 
/// <p>Example:</p>
/// 
/// <pre>
/// [!ceiling]
/// </pre>
/// </summary>
public class ceiling :   SingleValueNotNullFormatter, RSBFormatter {

  public string Info() {
        string s = "<rsb:info title='[rss:attr | "
            + Helpers.NameOf(this)
            + "()]' "
            + "desc='Returns the smallest integer greater than or equal to a numeric attribute value.'>"
            + Core.FMATHNS
            + "<output desc='The smallest integer greater than or equal to the specified attribute value.'/>"
            + "</rsb:info>";
        return s;
    }


    public override string Format(String aval, String[] param) {
        // Math.Ceiling rounds toward positive infinity, so 2.1 gives 3 and -2.5 gives -2. The
        // result goes through Helpers.FormatDouble before being returned.
        String val = Helpers.FormatDouble(Math.Ceiling(Helpers.ToDouble(aval, 0D)));
        return val;
    }


}
}
