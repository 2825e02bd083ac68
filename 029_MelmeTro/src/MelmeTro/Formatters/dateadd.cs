/*
 * Parses the attribute as a date, shifts it by a signed count of a named unit and formats the
 * result. Parameters are read by position: unit, count, output format, input format. The unit name
 * is matched without regard to case against year through millisecond. Any other name, and any
 * failure while parsing or formatting, surfaces as an RSBException carrying this formatter's name.
 */
using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// The DateAdd formatter lets you adjust a date by adding a specific interval to it.
/// 
/// Example:
/// 
/// [!dateadd("Day", "-7")]
/// </summary>
public class dateadd : SingleValueNotNullFormatter, RSBFormatter {
    
     public string Info() {
             return "<rsb:info title='[rss:attr | " + Helpers.NameOf(this) + "([interval][, value][, outputformat][, inputformat])]' " +
             "desc='Returns a string value of the datetime that results from adding the specified number interval (a signed integer) to the specified date part of the date.'>" +
             Core.FDATENS +
             "<input name='interval' desc='The interval you want to add.  Specify Year, Month, Day, Hour, Minute, second, millisecond.' default='Minute' values='Year,Month,Day,Hour,Minute,Second,Millisecond'/>" +
             "<input name='value' desc='The number of intervals you want to add. Can either be positive for dates in the future or negative for dates in the past.' default='1'/>" +
             "<input name='outputformat' desc='The output format specifier. Valid specifiers include d(short date pattern), D(long date pattern), f(long date/short time pattern), F(long date/time pattern), g(general short date/time pattern), G(general short date/long time pattern), r or R(RFC1123 pattern), s(sortable date/time pattern), t(short time pattern), T(long time pattern), file(windows file time), 'MM/dd/yy', etc.' />" +
             "<input name='inputformat' desc='The input format specifier. Default is autodetected.'>" + 
             "<output desc='String representation of the modified date and time.'/>" +
             "</rsb:info>";
    }


    public override String Format(String aval, String[] param) {
        try{
            // The defaults move the date one minute forward, with both formats null. Example:
            // dateadd("Day", "-7") reads interval Day and value -7, leaves both formats null, and
            // moves the parsed date back seven days before formatting it.
            String interval = "Minute";
            int value = 1;
            String outformat = null;
            String informat = null;

            // A null param array skips all reading and keeps the defaults.
            if (param != null) {
                if (param.Length > 0) {
                    interval = Helpers.OrDefault(param[0], "Minute");
                }
                if (param.Length > 1) {
                    value = Helpers.ToInt(param[1], 1);
                }
                if (param.Length > 2) {
                    outformat = param[2];
                }
                if (param.Length > 3) {
                    informat = param[3];
                }
                // An output format that is missing or rejected by Helpers.IsEmpty falls back to the
                // input format, so the result is written the way it was read.
                if (Helpers.IsEmpty(outformat)) {
                    outformat = informat;
                }
            }

            // The input format chosen above is passed here, with DateValue.Current() as the second
            // argument.
            DateValue date = Helpers.ToDate(aval, DateValue.Current(), informat);

            // Lowering the name lets "Day", "DAY" and "day" all match the branches below.
            interval = interval.ToLower();

            // Each branch calls a different DateValue member with value. Their return values are
            // ignored and only date is formatted afterwards.
            if (interval.Equals("year")) {
                date.AddYears(value);
            }
            else if (interval.Equals("month")) {
                date.AddMonths(value);
            }
            else if (interval.Equals("day")) {
                date.AddDays(value);
            }
            else if (interval.Equals("hour")) {
                date.AddHours(value);
            }
            else if (interval.Equals("minute")) {
                date.AddMinutes(value);
            }
            else if (interval.Equals("second")) {
                date.AddSeconds(value);
            }
            else if (interval.Equals("millisecond")) {
                date.AddMilliseconds(value);
            }
            else {
                // This exception is thrown inside the try, so the catch below wraps it again
                // through Helpers.MessageOf.
                throw new RSBException(Helpers.NameOf(this), "Wrong interval specified.");
            }
            
            // outformat is null here when neither format was given, and DateValue.Format then
            // receives null.
            String val = date.Format(outformat);
            return val;
        }
        catch (Exception e) {
            // Every exception from the try, including RSBException, is rethrown as a new
            // RSBException named after this formatter.
            throw new RSBException(Helpers.NameOf(this), Helpers.MessageOf(e));
        }

    }
}
}
