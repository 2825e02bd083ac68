using System;
using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// startswith - determines whether the attribute value starts with any expected values.
	/// </summary>
	public class startswith : SingleValueNotNullFormatter, RSBFormatter {
     
    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | startswith(substring[, iftrue][, iffalse])]' desc='Determines whether the attribute values starts with the specified parameter.'>" + Core.FSTRINGNS + "<input name='substring' desc='The string expected at the begining.' required='true' />" +
        "<input name='iftrue' desc='The value returned if the attribute value starts with the parameter value.' default= 'true' />" +
        "<input name='iffalse' desc='The value returned if the attribute value does not start with the parameter value.' default= 'false' />" +
		"<output desc='The string true/false or iftrue/iffalse as described.'/></rsb:info>";
      return result;
    }
		/// <summary>
		/// format the result.
		/// </summary>
		/// <param name="aval">attribute value.</param>
		/// <param name="param">parameters.</param>
		/// <returns></returns>
		public override string Format(string aval, string[] param) {
		  string iftrue, iffalse, retval;

			/// <value>extracting the parameters if they <strong>are</strong> supplied.</value>
			if (param.Length < 1) throw new RSBException(EngineHelpers.NameOf(this), "You must set one parameter.");
			iftrue = param != null && param.Length > 1 ? param[1] : Core.TRUE;
			iffalse = param != null && param.Length > 2 ? param[2] : Core.FALSE;

			/// <value>see if the attribute value starts with any expected values</value>
			retval = aval.StartsWith(param[0]) ? iftrue : iffalse;

			return retval;
		}
	}
}
