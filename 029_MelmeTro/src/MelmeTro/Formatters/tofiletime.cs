using System;
using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// tofiletime - converts a valid date to win file time.
	/// </summary>
	public class tofiletime : SingleValueNotNullFormatter, RSBFormatter {
     
    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | tofiletime([inputformat])]' desc='Converts a valid datetime to a valid file-time value.'>" + Core.FDATENS + "<input name='inputformat' desc='The input format specifier. Default is autodetected.'>" +
        "<output desc='The datetime string converted to a valid file-time string.'/></rsb:info>";
      return result;
    }
		/// <summary>
		/// format the result.
		/// </summary>
		/// <param name="aval">attribute value.</param>
		/// <param name="param">parameters.</param>
		/// <returns></returns>
		public override string Format(string aval, string[] param) {
			try {
				string inputFormat=null;

				if( param != null ) if( param.Length > 0 ) inputFormat = param[0];

				return rqo40A.EngineHelpers.ToDate(aval, rqo40A.EngineDateTime.Current(), inputFormat).Format("file");
			}catch(Exception e){
				throw new RSBException(EngineHelpers.NameOf(this), EngineHelpers.MessageOf(e));
			}
		}
	}
}
