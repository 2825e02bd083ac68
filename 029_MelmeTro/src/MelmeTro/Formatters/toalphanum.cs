using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// toalphanum - removes all non-alphanumeric characters from the attribute value
	/// </summary>
	public class toalphanum : SingleValueNotNullFormatter, RSBFormatter {

    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | " + EngineHelpers.NameOf(this) +"()]' desc='Returns only the alphanumeric characters in a string.'>" + Core.FSTRINGNS +
		   "<output desc='An alphanumeric string.'/></rsb:info>";
      return result;
    }
		/// <summary>
		/// format the result.
		/// </summary>
		/// <param name="aval">attribute value.</param>
		/// <param name="param">parameters.</param>
		/// <returns></returns>
		public override string Format(string aval, string[] param) {
			string str = "";
			char[] chs = aval.ToCharArray();

			/// <value>loop through the attribute value and check it's non-alphabetic characters</value>		
			for ( int i = 0; i < chs.Length; i ++) {
				char ch = chs[i];
				if ( ch >= 'a' && ch <= 'z' || ch >= 'A' && ch <= 'Z' || ch >= '0' && ch <= '9' ) {
					str += ch;
				}
			}

			return str;
		}
	}
}
