using System;

namespace MelmeTro.Formatters
{
	/// <summary>
	/// Returns the year of the date represented by the attribute value.
	/// </summary>
	public class year : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | " + this.GetType().Name + "([inputformat])]' desc='Returns the year component of the date represented by the attribute value.'>" + Core.FDATENS +
					"<input name='inputformat' desc='The input format specifier. Default is autodetected.'/>" +
					"<output desc='The year.'/>" +
				"</rsb:info>";
		}

		public override string Format(string aval, string[] param)
		{
			try
			{
				string inputformat = (param != null && param.Length > 0) ? param[0] : null;
				DateValue date = Helpers.ToDate(aval, DateValue.Current(), inputformat);
				return Helpers.FormatInteger(date.Value.Year);
			}
			catch (Exception e)
			{
				throw new RSBException(Helpers.NameOf(this), Helpers.MessageOf(e));
			}
		}
	}
}
