using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// rsplit - splits the attribute value using a delimiter, counting from the right
	/// </summary>
	public class rsplit : SingleValueNotNullFormatter, RSBFormatter {
     
    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | rspit(delimiter, index)]' desc='Splits the string represented by the attribute value into tokens delimited with the first parameter and returns the token at the index specified by the second parameter; counts from the right.'>" + Core.FSTRINGNS + "<input name='delimiter' desc='The string used as a separator for splitting the string into tokens.' required='true' />" +
        "<input name='index' desc='The index of the token requested where the first token is at index 1.' required='true' />" +
		    "<output desc='The requested token.'/></rsb:info>";
      return result;
    }
		/// <summary>
		/// format the result.
		/// </summary>
		/// <param name="aval">attribute value.</param>
		/// <param name="param">parameters.</param>
		/// <returns></returns>
		public override string Format(string aval, string[] param) {
			int index;
			string retval, delimiter;
			string[] toks;
			int len;
			
			if ( param.Length < 2 ) throw new RSBException(EngineHelpers.NameOf(this), "You must set two paramters.");

			index = EngineHelpers.ToInt(param[1], 1);
			
			/// <value>check whether the attribute value or the index is empty</value>
			if(index == 0 || EngineHelpers.IsEmpty(aval))
				retval = Core.EMPTY;
			else {
				delimiter = EngineHelpers.IsEmpty(param[0]) ? " ": param[0];

				toks = EngineHelpers.Split(aval, false, delimiter);
				len = toks.Length;
				if(index >= 1 && index <= len)
					retval = toks[len - index];
				else if( index < 0 && len + index >= 0)
					retval = toks[-1 - index];
				else
					retval = Core.EMPTY;
			}
			return retval;
		}
	}
}
