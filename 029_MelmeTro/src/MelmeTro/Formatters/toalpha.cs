using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// toalpha - removes all non-letter characters from the attribute value
	/// </summary>
	public class toalpha : SingleValueNotNullFormatter, RSBFormatter {

    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | " + EngineHelpers.NameOf(this) +"()]' desc='Returns only the letters in a string.'>" + Core.FSTRINGNS +
		 "<output desc='A string of letters.'/></rsb:info>";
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
				if ( ch >= 'a' && ch <= 'z' || ch >= 'A' && ch <= 'Z' ) {
					str += ch;
				}
			}

			return str;
		}
	}
}
