using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// <p>The empty formatter inserts a value in the attribute if it is empty.</p>
/// 
/// <p>Example:</p>
/// 
/// <pre>
/// [!empty("All catalogs expired.")]
/// </pre>
/// </summary>
public class empty :  SingleValueNotNullFormatter, RSBFormatter {

   public string Info() {
                return "<rsb:info title='[rss:attr | empty(value)]' "
                    + "desc='Returns the specified value if the attribute value is empty, otherwise the original attribute value.'>" +
                    Core.FSTRINGNS +
                    "<input name='value'      desc='The value that will be used if the attribute is empty.' required='true' />" +
                    "<output desc='The result of the empty comparison.'/>" +
                    "</rsb:info>";
    }


    public override String Format(String value, String[] param) {

        if (param.Length < 1) {
            throw new RSBException(Helpers.NameOf(this), "You must set one parameter.");
        }

        // Only a zero-length value is replaced; whitespace such as " " is returned unchanged.
        // value and param must not be null.
        String val = (value.Length <= 0) ? param[0] : value;
        return val;
    }
}
}
