using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// <p>The Divide formatter formats the attribute to be a result of a division
/// of the attribute value by a number.</p>
/// 
/// <p>Example:</p>
/// 
/// <pre>
/// [!divide("-7")]
/// </pre>
/// </summary>
public class divide : SingleValueNotNullFormatter, RSBFormatter {

    public string Info() {
        string s = "<rsb:info title='[rss:attr | " + Helpers.NameOf(this) + "([value])]' "
            + "desc='Returns the result of dividing the numeric attribute value with the specified value of the parameter.'>"
            + Core.FMATHNS
            + "<input name='value' desc='The numeric value to devide the numeric attribute value by. Default is 2.' default='2'/>"
            + "<output desc='The results of dividing the numeric attribute value with the specified parameter value.'/>"
            + "</rsb:info>";
        return s;
    }

	public override String Format(String aval, String[] param) {
        double val = Helpers.ToDouble(aval, 0D);

		double param2 = 2;
		if (param != null) {
		if (param.Length > 0) {
			String strVal = param[0];
				param2 = Helpers.ToDouble(strVal, 2D);
			}
		}

		// Double division never throws: a divisor of 0 gives Infinity or NaN instead of an error.
		// Example: 10 divided by 4 is 2.5 before Helpers.FormatDouble formats it. div inherits this.
		String strOut = Helpers.FormatDouble(val / param2);
		return strOut;
	}
}
}
