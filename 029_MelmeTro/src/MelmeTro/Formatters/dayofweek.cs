/*
 * Parses the attribute as a date, optionally with the first parameter as input format, and returns
 * the English name of its weekday.
 */
using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// The dayofweek formatter lets you determine the day of week number a date represents.
/// 
/// Example:
/// 
/// [!dayofweek]
/// </summary>
public class dayofweek : SingleValueNotNullFormatter, RSBFormatter {
  
 public string Info() {
        string s = "<rsb:info title='[rss:attr | " + Helpers.NameOf(this) + "([inputformat])]' "
            + "desc='Returns the day of week for the date represented by attribute value.'>"
            + Core.FDATENS 
            + "<input name='inputformat' desc='The input format specifier. Default is autodetected.'>"
            + "<output desc='The day of the week.' />"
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

            // Subtracting one maps Weekday() 1 to Monday and 7 to Sunday. A Weekday() of 0 becomes
            // -1 and wraps to 6, which is also Sunday.
            int dow = date.Weekday() - 1;
            if (dow < 0) {
                dow = 6;
            }

            // The names are fixed English strings, not taken from any culture.
            switch (dow) {
                case 0: return "Monday";
                case 1: return "Tuesday";
                case 2: return "Wednesday";
                case 3: return "Thursday";
                case 4: return "Friday";
                case 5: return "Saturday";
                case 6: return "Sunday";
                // A Weekday() above 7 lands here. The exception is caught below and rewrapped like
                // any other failure.
                default:
                    throw new RSBException(Helpers.NameOf(this), "Unknown day of week.");
            }
           

        }
        catch (Exception e) {
            // Parse failures and the exception above both come back as an RSBException named after
            // this formatter.
            throw new RSBException(Helpers.NameOf(this), Helpers.MessageOf(e));
        }

    }
}
}
