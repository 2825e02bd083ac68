using System;

namespace MelmeTro.Formatters
{
	/// <summary>
	/// Removes the leading white space, or the leading characters given, from the attribute value.
	/// </summary>
	public class trimstart : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | " + this.GetType().Name + "([characters])]' desc='Removes the leading white space, or the characters given, from the attribute value.'>" + Core.FSTRINGNS +
					"<input name='characters' desc='The characters to remove. Default is white space.'/>" +
					"<output desc='The attribute value without its leading characters.'/>" +
				"</rsb:info>";
		}

		public override string Format(string aval, string[] param)
		{
			if (param != null && param.Length > 0 && !Helpers.IsEmpty(param[0]))
				return aval.TrimStart(param[0].ToCharArray());
			return aval.TrimStart();
		}
	}
}
