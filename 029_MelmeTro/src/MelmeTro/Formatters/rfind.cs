using System;
using rqo40A;

namespace MelmeTro.Formatters
{
	/// <summary>
	/// rfind - searches the attribute value for a substring; searching begins at the index specified by the second parameter.
	/// </summary>
	public class rfind : SingleValueNotNullFormatter, RSBFormatter
	{
    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | rfind(substring[, startindex]) ]' desc='Returns the highest index at which the substring is found in the attribute value.'>" + Core.FSTRINGNS + "<input name='substring' desc='The string to search for in the original value.' required='true' />" +
        "<input name='startindex' desc='The index at which to start the search.' />" +
		 "<output desc='The index at which the substring is found.  If the substring is not found, -1 is returned.'/></rsb:info>";
      return result;
    }

		/// <summary>
		/// format the result.
		/// </summary>
		/// <param name="aval">attribute value.</param>
		/// <param name="param">parameters.</param>
		/// <returns></returns>
		public override string Format(string aval, string[] param)
		{
			int start;
			string retval;
			
			if ( param.Length < 1 ) throw new RSBException(EngineHelpers.NameOf(this), "You must set at least one parameter.");

			start = param.Length > 1 ? EngineHelpers.ToInt(param[1], aval.Length - 1) : aval.Length - 1 ;
			start = Math.Min(start, aval.Length - 1);
			start = Math.Max(start, 0);

			retval = EngineHelpers.FormatInteger( aval.LastIndexOf(param[0], start) );
			
			return retval;
		}
	}
}
