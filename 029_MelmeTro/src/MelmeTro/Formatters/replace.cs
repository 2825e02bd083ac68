/*
 * Replaces every occurrence of a search string in the attribute value, with an option to give the
 * search string as a hexadecimal character code. An empty attribute value is returned unchanged,
 * and an empty search string yields just the replacement.
 */
using System;
using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// replace - replaces all occurrences of a string in the attribute value
	/// </summary>
	public class replace : SingleValueNotNullFormatter, RSBFormatter {
    public string Info(){
      // Return help info for this RSSFormatter
	    string result = "<rsb:info title='[rss:attr | replace(oldvalue, newvalue[, ishex])]' desc='Replaces all occurrences of the first parameter in the string represented by the attribute value with the value of the second parameter.'>" + Core.FSTRINGNS + "<input name='oldvalue' desc='The string to be replaced.' required='true' />" +
        "<input name='newvalue' desc='The string to replace all occurences of the first parameter.' required='true' />" +
        "<input name='ishex' desc=\"\"Set to 'true' if the first parameter is a hex representation of a character to replace.\"\" default='false' />" +
		        "<output desc='The attribute value with all occurences of the first parameter replaced with the value of the second parameter.'/></rsb:info>";
      return result;
    }
		public override string Format(string aval, string[] param) {
			string returnVal;
			
			if (param.Length < 2) throw new RSBException(EngineHelpers.NameOf(this), "You must set at least one parameter.");

			/// <value>check whether the attribute value is empty</value>
			if( EngineHelpers.IsEmpty(aval) )
				returnVal = aval;
			else {
				// The third parameter is compared case-insensitively, and the decoded character
				// overwrites param[0] in the caller's array.
				if( param.Length > 2 && "true".Equals(param[2].ToLower()))
					param[0] = toChar(param[0]);

				/// <value>check whether the second parameter is empty</value>
				if( param[0] == "")
					returnVal = param[1];
				else {
					aval = EngineHelpers.Replace(aval, param[0], param[1]);
					returnVal = aval;
				}
			}
			
			return returnVal;
		}

		/// <summary>
		/// Parses the text as base 16 and converts it to one character, so "41" becomes 65 and then
		/// "A"; text that is not hex, or that lies outside the char range, throws from Convert.
		/// </summary>
		private string toChar ( string x ){
			int i = Convert.ToInt32(x,16);
			string x2 = Convert.ToChar(i).ToString();
			return x2;
		}
	}
}
