/*
 * Builds a time-of-day string from five integer arguments: hour, minute, seconds, fractions and
 * precision. Format parses all five first, each with its own error message. It then range-checks
 * hour, minute, seconds and precision. Finally it joins the parts with colons and appends the
 * fraction, cut or padded to the precision.
 */
using System;
using rqo40A;
namespace MelmeTro.Formatters
{
    
    
    public class timefromparts : function, RSBFormatter
    {
        public string Info()
        {
            string info = "<rsb:info title=\'TIMEFROMPARTS(hour, minute, seconds, fractions, precision)\' "
                        + "desc=\'Returns the time value for the specified hour, minute, and second.\'>"
                        + function.FSQLDATE
                        + "<input name=\'hour\' desc=\'The integer expression specifying the hour.\' req=\'true\'/>"
                        + "<input name=\'minute\' desc=\'The integer expression specifying the minute.\' req=\'true\'/>"
                        + "<input name=\'seconds\' desc=\'The integer expression specifying the seconds.\' req=\'true\'/>"
                        + "<input name=\'fractions\' desc=\'The integer expression specifying the fractions of the second.\' req=\'true\'/>"
                        + "<input name=\'precision \' desc=\'The integer expression specifying the precision of the fraction.\' req=\'true\'/>"
                        + "<output desc=\'The datetime value for the specified time and with the specified precision.\' xs:type=\'datetime\'/></rsb:info>";
            return info;
        }
        
        public override string Format(string[] param)
        {
            // Exactly five arguments are required, and the count is checked before any parsing.
            if (param.Length != 5)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "You must set five parameters.");
            }
            int hour;
            try
            {
                hour = int.Parse(param[0]);
            }
            catch (Exception)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "Hour is not a valid value.");
            }
            int minute;
            try
            {
                minute = int.Parse(param[1]);
            }
            catch (Exception)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "Minute is not a valid value.");
            }
            int seconds;
            try
            {
                seconds = int.Parse(param[2]);
            }
            catch (Exception)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "Seconds is not a valid value.");
            }
            int fractions;
            try
            {
                fractions = int.Parse(param[3]);
            }
            catch (Exception)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "Fractions is not a valid value.");
            }
            int precision;
            try
            {
                precision = int.Parse(param[4]);
            }
            catch (Exception)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "Precision is not a valid value.");
            }
            // Range checks run only after all five values parse, so a bad later value is reported
            // before an out-of-range earlier one. For example, hour 25 with precision "x" reports
            // the precision.
            if (hour < 0 || hour > 23)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "Value of hour does not fall into the valid range.");
            }
            if (minute < 0 || minute > 59)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "Value of minute does not fall into the valid range.");
            }
            if (seconds < 0 || seconds > 59)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "Value of seconds does not fall into the valid range.");
            }
            // Fractions gets no range check; only its digit count is adjusted to the precision
            // below.
            if (precision < 0 || precision > 7)
            {
                throw new RSBException(EngineHelpers.NameOf(this), "Value of precision does not fall into the valid range.");
            }
            // The parts are joined without zero padding, so 9, 5 and 3 give 9:5:3.
            string text = hour + ":" + minute + ":" + seconds;
            string fraction = "" + fractions;
            // The fraction digits are left-padded or truncated to the precision. For example,
            // fractions=5 with precision=3 gives ".005", and fractions=12345 with precision=2
            // gives ".12".
            if (precision > fraction.Length)
            {
                for (int i = precision - fraction.Length; i > 0; i--)
                {
                    fraction = "0" + fraction;
                }
            }
            else
            {
                // A precision of 0 drops the fraction, and with it the point below.
                if (precision <= 0)
                {
                    fraction = "";
                }
                else
                {
                    // When the fraction has exactly precision digits, the slice keeps all of them.
                    fraction = StringPieces.Slice(fraction, 0, precision);
                }
            }
            // The point is added only when at least one fraction digit remains; for example, 10,
            // 30, 0, 7, 1 gives 10:30:0.7.
            if (fraction.Length > 0)
            {
                text = text + "." + fraction;
            }
            return text;
        }
    }
}
