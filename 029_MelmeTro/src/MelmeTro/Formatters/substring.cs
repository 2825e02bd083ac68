using System;
using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// substring - gets a substring of the attribute value.
	/// </summary>
	public class substring : SingleValueNotNullFormatter, RSBFormatter {
     
    public string Info(){
      // Return help info for this RSSFormatter
	    string result = "<rsb:info title='[rss:attr | substring(index[, length])]' desc='Returns a substring of the attribute value; starts at the index specified by the parameter.'>" + Core.FSTRINGNS + "<input name='index' desc='The index at which the substring starts.' required='true' />" +
        "<input name='length' desc='The length of characters from the start index. A substring to the end of the string is returned if length is not specified.'/>" +
		    "<output desc='The substring.'/></rsb:info>";
      return result;
    }
		/// <summary>
		/// format the result.
		/// </summary>
		/// <param name="aval">attribute value.</param>
		/// <param name="param">parameters.</param>
		/// <returns></returns>
		public override string Format(string aval, string[] param) {
			int index, len;
			
			if (param.Length < 1) throw new RSBException(EngineHelpers.NameOf(this), "You must set one parameter.");

			/// <value>extracting the first paramter</value>
			index = EngineHelpers.ToInt(param[0], 0);
			len = param.Length > 1 ? EngineHelpers.ToInt(param[1], -1) : -1;
			
			/// <value>check whether the attribute value is empty - no point proceding otherwise</value>
			if( index >= 0 && aval.Length > index) {
				if (len < 0)
					aval = StringPieces.Slice(aval, index);
				else{
					len = Math.Min(aval.Length, index + len);
					aval = StringPieces.Slice(aval, index, len);
				}
			}

			return aval;
		}
	}
}
