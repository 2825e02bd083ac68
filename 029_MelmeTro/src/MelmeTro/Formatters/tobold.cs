using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// tobold - formats the atttribute value in bold
	/// </summary>
	public class tobold : SingleValueNotNullFormatter, RSBFormatter {

    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | " + EngineHelpers.NameOf(this) +"()]' desc='Renders the text represented by the attribute value in bold typeface.'>" + Core.FHTMLNS +
		    "<output desc='The text rendered in bold typeface.' /></rsb:info>";
      return result;
    }
		/// <summary>
		/// format the result.
		/// </summary>
		/// <param name="aval">attribute value.</param>
		/// <param name="param">parameters.</param>
		/// <returns></returns>
		public override string Format(string aval, string[] param) {
			/// <value>display the attribute value in bold</value>
			string str = "<b>" + aval + "</b>";

			return str;
		}
	}
}
