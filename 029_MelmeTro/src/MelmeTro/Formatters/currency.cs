/*
 * Formats the numeric attribute as en-US currency with a chosen number of decimal places,
 * defaulting to 2.
 */
using System;
using System.Globalization;

namespace MelmeTro.Formatters
{
/// <summary>
/// <p>The currency formatter formats the attribute value as currency.</p>
/// 
/// <p>Example:</p>
/// 
/// <pre>
/// [!currency]
/// </pre>
/// Example:
/// 
/// [!currency(5)] 
/// </summary>
public class currency :  SingleValueNotNullFormatter, RSBFormatter {

 public string Info() {
        string s = "<rsb:info title='[rss:attr | currency([count])]' "
            + "desc='Returns the numeric value formatted as currency.'>"
            + Core.FFORMATNS
            + "<input name='count' desc='Indicates how many places to the right of the decimal are displayed.' default='2'/>"
            + "<output desc='The original value, formatted as currency.'/>"
            + "</rsb:info>";
        return s;
    }


    public override String Format(String aval, String[] param) {
        int count = 2;

        if (param != null) {
            if (param.Length > 0) {
                count = Helpers.ToInt(param[0], 2);
            }
        }
        double val = Helpers.ToDouble(aval, 0D);

        // A new en-US culture with user overrides off gives a writable NumberFormatInfo, so
        // changing CurrencyDecimalDigits affects only this call. A negative count keeps the
        // culture's own 2 digits.
        CultureInfo culture = new CultureInfo("en-US", false);
        NumberFormatInfo nfi = culture.NumberFormat;
        if (count >= 0) {
            nfi.CurrencyDecimalDigits = count;
        }                   
       
        // Example: 1234.567 gives "$1,234.57", and with a count of 0 it gives "$1,235".
        String valStr = val.ToString("C", nfi);

        return valStr;
    }
}
}
