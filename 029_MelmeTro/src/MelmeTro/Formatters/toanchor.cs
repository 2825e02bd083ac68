using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// toanchor - creates a link in the HTML page.
	/// </summary>
	public class toanchor : SingleValueNotNullFormatter, RSBFormatter {

    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | " + EngineHelpers.NameOf(this) +"(url)]' desc='Creates a named anchor.'>" + Core.FHTMLNS + "<input name='url' desc='The location of the resort.' required='true' />" +
		   " <output desc='The named anchor.' /></rsb:info>";
      return result;
    }
		/// <summary>
		/// format the result.
		/// </summary>
		/// <param name="aval">attribute value.</param>
		/// <param name="param">parameters.</param>
		/// <returns></returns>
		public override string Format(string aval, string[] param) {
			string str;
			
			if (param.Length < 1) throw new RSBException(EngineHelpers.NameOf(this), "You must set one parameter.");
				
			/// <value>display the attribute value as a named anchor point <a> </a></value>
			str = "<a name=\"" + param[0] + "\">" + aval + "</a>";

			return str;
		}
	}
}
