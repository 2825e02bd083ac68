using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// tolink - formats the atttribute value as a link.
	/// </summary>
	public class tolink : SingleValueNotNullFormatter, RSBFormatter {

    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | " + EngineHelpers.NameOf(this) +"(url)]' desc='Creates a link to the resource specified by the parameter.'>" + Core.FHTMLNS + "<input name='url' desc='The location of the resource.' required='true' />" +
		   " <output desc='The text represented by the attribute value displayed as a hyperlink.' /></rsb:info>";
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
				
			/// <value>display the attribute value as a link to the url in param[0]</value>
			str = "<a href=\"" + param[0] + "\">" + aval + "</a>";

			return str;
		}
	}
}
