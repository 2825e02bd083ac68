using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// The DayOfYear formatter lets you determine the day of the year a date represents.
/// 
/// Example:
/// 
/// [!dayofyear]
/// </summary>
public class dayofyear :  SingleValueNotNullFormatter, RSBFormatter {

 public string Info() {
        string s = "<rsb:info title='[rss:attr | " + Helpers.NameOf(this) + "([inputformat])]' "
            + "desc='Returns the day of year for the date represented by the attribute value expressed as a value between 1 and 366.'>"
            + Core.FDATENS
            + "<input name='inputformat' desc='The input format specifier. Default is autodetected.'>"
            + "<output desc='The number representation of the day of the year.' />"
            + "</rsb:info>";
        return s;
    }


    /// <summary>
    /// A null param array is allowed and leaves the input format null. The result is date.DayOfYear() through
    /// Helpers.FormatInteger, and any failure is rethrown as RSBException with this formatter's name.
    /// </summary>
    public override String Format(String aval, String[] param) {
        try {
            String inputformat = null;

            if (param != null) {
                if (param.Length > 0) {
                    inputformat = param[0];
                }
            }

            DateValue date = Helpers.ToDate(aval, DateValue.Current(), inputformat);

            String val = Helpers.FormatInteger(date.DayOfYear());
            return val;
        }
        catch (Exception e) {
            throw new RSBException(Helpers.NameOf(this), Helpers.MessageOf(e));
        }

    }
}
}
