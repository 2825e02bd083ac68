using System;
using rqo40A;

namespace MelmeTro.Formatters
{
	/// <summary>
	/// sqrt - returns the square root of a numeric value.
	/// </summary>
	public class sqrt : SingleValueNotNullFormatter, RSBFormatter
	{
    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | " + EngineHelpers.NameOf(this) + "()]' desc='Returns the square root of the numeric attribute value.'>" + Core.FMATHNS +
		 "<output desc='The square root of the attribute value.'/></rsb:info>";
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
			string retval;
			
			retval = EngineHelpers.FormatDouble( Math.Sqrt( EngineHelpers.ToDouble(aval, 0.0) ) );
			
			return retval;
		}
	}
}
