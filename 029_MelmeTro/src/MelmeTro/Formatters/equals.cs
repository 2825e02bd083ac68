using System;

namespace MelmeTro.Formatters
{
	/// <summary>
	/// Returns true (or the equals value) if the attribute value equals the parameter value.
	/// </summary>
	public class equals : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info()
		{
			return "<rsb:info title='[rss:attr | " + this.GetType().Name + "(value[, equals][, notequals])]' desc='Compares the attribute value with the first parameter value returns true (or equals) if they are equal and false (or notequals) if they are not.'>" + Core.FSTRINGNS +
						"<input name='value' desc='The string to compare with the attribute value.' required='true' />" +
						"<input name='equals' desc='The value returned if attribute value equals the value represented by the first parameter.' default= 'true' />" +
						"<input name='notequals'    desc='The value returned if attribute value does not equal the value represented by the first parameter.' default= 'false' />" +
						"<output desc='The string true/false or equals/notequals as described.'/>" +
					"</rsb:info>";
		}

		public override string Format(string aval, string[] param)
		{
			if (param.Length < 1)
				throw new RSBException(this.GetType().Name, "You must set at least one parameter.");

			string trueval = param.Length > 1 ? param[1] : Core.TRUE;
			string falseval = param.Length > 2 ? param[2] : Core.FALSE;
			return aval.Equals(param[0]) ? trueval : falseval;
		}
	}
}
