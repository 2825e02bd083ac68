using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// toitalic - formats the atttribute value in italics
	/// </summary>
	public class toitalic : SingleValueNotNullFormatter, RSBFormatter {

    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | " + EngineHelpers.NameOf(this) +"()]' desc='Renderes the text represented by the attribute value in italics.'>" + Core.FHTMLNS +
		    "<output desc='The text rendered in italic typeface.' /></rsb:info>";
      return result;
    }
		/// <summary>
		/// format the result.
		/// </summary>
		/// <param name="aval">attribute value.</param>
		/// <param name="param">parameters.</param>
		/// <returns></returns>
		public override string Format(string aval, string[] param) {
			/// <value>display the attribute value in italics</value>
			string str = "<i>" + aval + "</i>";

			return str;
		}
	}
}
