using System;
using rqo40A;

namespace MelmeTro.Formatters {
 /// <summary>
	/// striphtml - removes the HTML tags in the attribute value
	/// </summary>
	public class striphtml : SingleValueNotNullFormatter, RSBFormatter {

    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | " + EngineHelpers.NameOf(this) +"()]' desc='Returns the string with any HTML markup removed.'>" + Core.FSTRINGNS +
		 "<output desc='Returns the original string with any HTML markup removed.'/></rsb:info>";
      return result;
    }
		/// <summary>
		/// format the result.
		/// </summary>
		/// <param name="aval">attribute value.</param>
		/// <param name="param">parameters.</param>
		/// <returns></returns>
		public override string Format(string aval, string[] param) {
			/// <value>the final value.</value>
			string str;

			/// <value>Denotes the left part of the string - excluding the tag </value>
			string left;

			/// <value>Denotes the locations of the opening and closing brackets of the HTML tags</value>
			int tagStart, tagEnd;

			str = aval;
			if ( aval.Length > 0) {
				aval = aval.Trim();

				/// <value>Retrieve indices of the opening and closing tag brackets</value>
				tagStart = str.IndexOf('<');
				tagEnd = str.IndexOf('>', tagStart + 1);

				/// <value>parse the aval, remove the HTML tags if any</value>
				while (tagStart >= 0 && tagEnd > 0 && tagEnd > tagStart){
					left = StringPieces.Slice(str, 0, tagStart);

					str = left + StringPieces.Slice(str, tagEnd + 1);
					tagStart = str.IndexOf('<');
					tagEnd = str.IndexOf('>', tagStart + 1);
				}
			}
			return str;
		}
	}
}
