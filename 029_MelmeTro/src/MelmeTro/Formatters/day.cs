using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// The Day formatter lets you determine the day of the month a date represents.
/// 
/// Example:
/// 
/// [!day]
/// </summary>
public class day :  SingleValueNotNullFormatter, RSBFormatter {

  public string Info() {
        string s = "<rsb:info title='[rss:attr | " + Helpers.NameOf(this) + "([inputformat])]' "
            + "desc='Returns the day component, expressed as a value between 1 and 31, of the date represented by the attribute value.'>"
            + Core.FDATENS +
            "<input name='inputformat' desc='The input format specifier. Default is autodetected.'>"
            + "<output desc='The number representation of the day of the month.'/>"
            + "</rsb:info>";
        return s;
    }


    public override String Format(String aval, String[] param) {

        try {
            String inputformat = null;

            if (param != null) {
                if (param.Length > 0) {
                    inputformat = param[0];
                }
            }

            DateValue date = Helpers.ToDate(aval, DateValue.Current(), inputformat);

            // The value from date.Day() is converted with Helpers.FormatInteger. Any failure above is rethrown
            // under this formatter's name.
            String val = Helpers.FormatInteger(date.Day());
            return val;
        }
        catch (Exception e) {
            throw new RSBException(Helpers.NameOf(this), Helpers.MessageOf(e));
        }

    }

    /// <summary> Deprecated. </summary>
    public String Format(String[] param) {
        // Here the first element is the attribute value and no input format is passed. A null or
        // empty array throws before Format is entered, so that exception is not wrapped.
        String val = Format(param[0], new String[] { });
        return val;
    }
}
}
