using System;

namespace MelmeTro.Formatters
{
	/// <summary>
	/// Adds the parameter value to the attribute value.
	/// <para>If no parameter is given then the default value is 1 - adds one to the attribute value. </para>
	/// </summary>
	public class add : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | " + this.GetType().Name + "([value])]' desc='Returns the sum of the numeric attribute value and the value specified by the parameter.'>" + Core.FMATHNS +
						"<input name='value' desc='The numeric value to add to the attribute value.' default='1' />" +
						"<output desc='Result of adding the specified parameter value to the attribute value.'/>" +
					"</rsb:info>";
		}

		public override string Format(string aval, string[] param)
		{
			double addval = 1;
			if (param != null && param.Length > 0)
			{
				addval = DateHelpers.ToDouble(param[0], 1.0);
			}
			return DateHelpers.FormatDouble(DateHelpers.ToDouble(aval, 0.0) + addval);
		}
	}
}
