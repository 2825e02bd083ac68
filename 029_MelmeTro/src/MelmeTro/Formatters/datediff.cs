/*
 * Computes the difference between the attribute date and a second date, by default the current
 * time, in one of five units, and returns it as a long. Any failure is rethrown as an RSBException
 * named after this formatter.
 */
using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// The DateDiff formatter lets you compute the difference between an attribute value and a date
/// in days, hours, minutes, seconds, or milliseconds.
/// 
/// Example:
/// 
/// [!datediff("Day","MM/dd/yy")]
/// </summary>
public class datediff : SingleValueNotNullFormatter, RSBFormatter {
    
 public string Info() {
        return "<rsb:info title='[rss:attr | " + Helpers.NameOf(this)
            + "([interval][, value][, inputformat])]' "
            + "desc='Returns the difference (in units specified by the first parameter) between now and the date specified by the second parameter.'>"
            + Core.FDATENS
            + "<input name='interval' desc='The interval you want the result in. Specify day, hour, minute, second, or millisecond.' default='Minute' values='Day,Hour,Minute,Second,Millisecond'/>"
            + "<input name='value' desc='String representation of the date to compare with attribute value. Default is now.'/>"
            + "<input name='inputformat' desc='The input format specifier. Default is autodetected.'>"
            +"<output desc='The difference between the two dates.'/>"
            + "</rsb:info>";
    }


    public override String Format(String aval, String[] param) {
        try{
            String interval = "Minute";
            String inputformat = null;
            DateValue last = DateValue.Current();

            if (param != null) {
                if (param.Length > 0) {
                    interval = Helpers.OrDefault(param[0], "Minute");
                }
                // The input format at index 2 is read before index 1 is parsed, because the same
                // format is used for the comparison date here and for the attribute value below.
                if (param.Length > 2) {
                    inputformat = param[2];
                }
                // Without a second parameter, last stays DateValue.Current().
                if (param.Length > 1) {
                    last = DateValue.FromString(param[1], inputformat);
                }
            }

            // Lowering the name makes the match case-insensitive. The names map to codes 0 (day)
            // through 4 (millisecond) for DifferenceTo, and year and month are not among them.
            interval = interval.ToLower();

            int ip;
            if (interval.Equals("day")) {
                ip = 0;
            }
            else if (interval.Equals("hour")) {
                ip = 1;
            }
            else if (interval.Equals("minute")) {
                ip = 2;
            }
            else if (interval.Equals("second")) {
                ip = 3;
            }
            else if (interval.Equals("millisecond")) {
                ip = 4;
            }
            else {
                // An unknown interval does not throw here; -1 is passed on to date.DifferenceTo as is.
                ip = -1;
            }

            DateValue date = Helpers.ToDate(aval, DateValue.Current(), inputformat);

            // Example: interval "Hour" maps to code 1, which DifferenceTo receives along with the
            // date parsed from the second parameter. The long result goes through
            // Helpers.FormatLong.
            String val = Helpers.FormatLong(date.DifferenceTo(last, ip));
            return val;
        }
        catch (Exception e) {
            throw new RSBException(Helpers.NameOf(this), Helpers.MessageOf(e));
        }

    }
}
}
