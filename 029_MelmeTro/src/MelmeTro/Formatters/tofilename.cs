using System;
using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// tofilename - Replaces characters in a string with a valid file name.
	/// </summary>
	public class tofilename : SingleValueNotNullFormatter,RSBFormatter {
     
    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | tofilename()]' desc='Converts the attribute value to a valid file name (replaces invalid characters with _).'>" + Core.FPATHNS + "<output desc='A valid file name.'/></rsb:info>";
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
			string str = aval;

			/// <value>the invalid characters for naming a file and folder</value>
			char [] inv = new char[]{'\"', ':', '/', '*', '<', '>', '?', '\\', '|'};
			
			if ( str == null )
				return null;

			if ( str.Replace(".", "") == "" ){
				string ret = "";
				for ( int i = 0; i < str.Length; i ++ ) ret += '_';
				return ret;
			}

			/// <value>file or folder name has a 255 character limitation</value>
			if ( str.Length > 255 ) str = StringPieces.Slice(str, 0, 255);

			string retVal = "";
			int invalid, j;
			for ( int i = 0; i < str.Length; i ++ ){
				for ( j = 0, invalid = -1; j < inv.Length; j ++ ) {
					if ( str[i] == inv[j] ){
						invalid = j;
						break;
					}
				}
				/// <value>replace the invalid character with '_'</value>
				if ( invalid != -1 ){
					retVal += "_";
				} else {
					retVal += str[i];
				}
			}
			return retVal.ToLower();
		}

	}
}
