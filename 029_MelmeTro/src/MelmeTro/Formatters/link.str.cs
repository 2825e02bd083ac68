/*
 * Converts a number to text with a total width and an optional count of decimal places. Format
 * checks the argument count and parses the number, the width (default 10) and the decimals. It
 * then builds the sign, the whole part and the fraction, and returns asterisks when the whole part
 * does not fit. The private helpers ToLong, ToText and RoundTo wrap the cast, the text conversion
 * and the Math.Round call used along the way.
 */
using System;
namespace MelmeTro.Formatters
{
    
    
    public class str : function, RSBFormatter
    {
        public string Info()
        {
            string info = "<rsb:info title=\'STR ( float_expression [ , length [ , decimal ] ] )\' "
                        + "desc=\'Returns the character data converted from the numeric data. "
                        + "For example, STR(123.45, 6, 1) returns 123.5.\'>"
                        + function.FSQLSTRING
                        + "<input name=\'float_expression\' desc=\'The float expression.\' req=\'true\' />"
                        + "<input name=\'length\' desc=\'The optional total length to return. This includes decimal point, sign, digits, "
                        + "and spaces. The default is 10.\'/>"
                        + "<input name=\'decimal\' desc=\'The optional number of places to the right of the decimal point. The decimal must "
                        + "be less than or equal to 16.\'/>"
                        + "<output desc=\'The string.\'/></rsb:info>";
            return info;
        }
        
        public override string Format(string[] param)
        {
            if (param.Length < 1)
            {
                throw new RSBException("STR", "You must set one parameter.");
            }
            if (param.Length > 3)
            {
                throw new RSBException("STR", "You can set at most three parameters.");
            }
            double number = 0.0;
            try
            {
                // A number that double.Parse rejects, including null, throws an RSBException
                // instead of defaulting to zero.
                number = double.Parse(param[0]);
            }
            catch (Exception)
            {
                throw new RSBException("STR", "You must provide a number to convert.");
            }
            int res = 10;
            if (param.Length > 1)
            {
                // Starting at -1 makes an unparsable width fail the check below, the same as a
                // negative one.
                res = -1;
                try
                {
                    res = int.Parse(param[1]);
                }
                catch (Exception)
                {
                }
                if (res < 0)
                {
                    throw new RSBException("STR", "You must provide a positive number for the length.");
                }
            }
            string result;
            if (res == 0)
            {
                // A width of zero returns null rather than an empty string.
                result = null;
            }
            else
            {
                // With no third argument, decimals stays -1 and only the whole part is returned;
                // for example, STR(12.7) gives 12.
                int decimals = -1;
                if (param.Length > 2)
                {
                    try
                    {
                        decimals = int.Parse(param[2]);
                    }
                    catch (Exception)
                    {
                    }
                    if (decimals < 0)
                    {
                        throw new RSBException("STR", "You must provide a positive number for the decimal parameter.");
                    }
                    if (decimals > 16)
                    {
                        // Values above 16 are clamped rather than rejected.
                        decimals = 16;
                    }
                }
                string sign = "";
                if (number < 0.0)
                {
                    sign = "-";
                    number = Math.Abs(number);
                    // The sign uses one position of the width, so STR(-123, 3) leaves room for two
                    // digits and gives **.
                    res--;
                }
                // The whole part is truncated here; only the fraction rounding below can raise it.
                long whole = ToLong(Math.Floor(number));
                string value = "";
                // A whole part wider than the remaining width is replaced by one asterisk per
                // position; for example, STR(12345, 3) gives ***.
                if (ToText(whole).Length > res)
                {
                    while (res-- > 0)
                    {
                        value += "*";
                    }
                    result = value;
                }
                else
                {
                    value = ToText(whole);
                    // After this, res holds the positions left for a decimal point and fraction
                    // digits.
                    res -= value.Length;
                    if (decimals <= 0)
                    {
                        result = sign + value;
                    }
                    else
                    {
                        // At least two free positions are needed, one for the point and one for a
                        // digit; STR(12.5, 3, 1) leaves only one and gives 12.
                        if (res <= 1)
                        {
                            result = sign + value;
                        }
                        else
                        {
                            res--;
                            value += ".";
                            double fraction = number % 1.0;
                            // The digit count is limited by both the remaining width and the
                            // requested decimals. STR(12.5, 6, 2) leaves 3 positions after the
                            // point, takes 2 digits and gives 12.50.
                            int digits = Math.Min(res, decimals);
                            // Math.Round accepts at most 15 decimal places, so the count is capped
                            // before rounding even though decimals may be 16.
                            fraction = RoundTo(Math.Min(digits, 15), fraction);
                            if (fraction >= 1.0)
                            {
                                // The carry goes into the whole part; if that gains a digit, it
                                // takes one of the digit positions.
                                fraction -= 1.0;
                                // For example, 9.96 with width 6 and 1 decimal rounds the fraction
                                // to 1.0. The whole part becomes 10 and gains a digit, so digits
                                // drops to 0 and the result is 10.
                                whole++;
                                if (ToText(whole).Length > value.Length - 1)
                                {
                                    digits--;
                                }
                                value = ToText(whole) + (digits > 0 ? "." : "");
                            }
                            // Adding 1.0 before scaling keeps leading zeros, which Substring(1)
                            // then removes. For example, a fraction of 0.05 with 2 digits gives
                            // 105, shown as "05". The scaled value is rounded before the cast, so
                            // 0.15 gives "15" and not "14".
                            result = sign + value + ToText(ToLong(Math.Round((fraction + 1.0) * Math.Pow(10.0, (double) digits)))).Substring(1);
                        }
                    }
                }
            }
            return result;
        }
        
        private static long ToLong(double value)
        {
            // The cast truncates toward zero; the callers pass values that are already floored or
            // rounded.
            return (long) value;
        }
        
        private static string ToText(long value)
        {
            return string.Concat(value);
        }
        
        private static double RoundTo(int digits, double value)
        {
            // Math.Round with a digit count rounds exact midpoints to the even neighbour.
            return Math.Round(value, digits);
        }
    }
}
