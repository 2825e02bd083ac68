using System;
using System.Collections.Generic;
using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// remove - deletes characters from the attribute value.
	/// </summary>
	public class remove : SingleValueNotNullFormatter, RSBFormatter {
     
    public string Info(){
      // Return help info for this RSSFormatter
    string result = "<rsb:info title='[rss:attr | remove(index[, count])]' desc='Deletes the characters from the attribute value; begins at the index specified by the first parameter.'>" + Core.FSTRINGNS + "<input name='index' desc='The position to begin deleting the characters .' required='true' />" +
        "<input name='count' desc='The number of characters to delete. If not provided all characters starting from specified index will be deleted.'  />" +
      "<output desc='The string that represents the attribute value after the specified number of characters has been deleted.'/></rsb:info>";
      return result;
    }
		/// <summary>
		/// format the result.
		/// </summary>
		/// <param name="aval">attribute value.</param>
		/// <param name="param">parameters.</param>
		/// <returns></returns>
		public override string Format(string aval, string[] param) {
			int len, i;
			string retval;
			
			if (param.Length < 1) throw new RSBException(EngineHelpers.NameOf(this), "You must set at least one parameter.");

			/// <value>check wether the attribute value is empty</value>
			if( EngineHelpers.IsEmpty(aval) )
				retval = Core.EMPTY;
			else {
				/// <value>get the index from where to remove deleted characters</value>
				i = Math.Max(EngineHelpers.ToInt(param[0], 0), 0);
				if(i >= aval.Length)
					retval = aval;
				else {
					/// <value>get the number of characters to be deleted. This has a default value equal to the length of the attribute value</value>
					len = param.Length > 1 ? EngineHelpers.ToInt(param[1], aval.Length) : aval.Length;
					if( len <= 0)
						retval = aval;
					else 
						retval = aval.Remove(i, Math.Min( len, aval.Length - i) );
				}
			}
			
			return retval;
		}
	}
}
