/*
 * Parses the attribute value as a date and reformats it, wrapping any failure in an RSBException
 * named after this formatter. The first parameter is the output format and the second an explicit
 * input format; with no parameters both stay null.
 */
using System;
using rqo40A;

namespace MelmeTro.Formatters {
	/// <summary>
	/// todate - converts a value to a date in the required format.
	/// </summary>
	public class todate : SingleValueNotNullFormatter, RSBFormatter {
     
    public string Info(){
      // Return help info for this RSSFormatter
      string result = "<rsb:info title='[rss:attr | todate([outputformat][,inputformat])]' desc='Returns the date specified by attribute value formatted as specified by the parameter if one was provided.'>" + Core.FDATENS + "<input name='outputformat' desc='The output format specifier. Valid specifiers include d (short date pattern), D (long date pattern), f (long date/short time pattern), F (long date/time pattern), g (general short date/time pattern), G (general short date/long time pattern), r or R (RFC1123 pattern), s (sortable date/time pattern), t (short time pattern), T (long time pattern), file (windows file time), 'MM/dd/yy', etc.' default=' ' />" +
        "<input name='inputformat' desc='The input format specifier. Default is autodetected.'>" +
          "<output desc='The current system date fromatted as specified.'/></rsb:info>";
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
				string returnFormat = null, inputFormat = null;

				if( param != null ) {
					if( param.Length > 0 ) returnFormat = param[0];
					if( param.Length > 1 ) inputFormat = param[1];
					// When the output format is missing or empty, the input format is reused, so
					// todate(,'MM/dd/yy') reads and writes the same layout.
					if(  EngineHelpers.IsEmpty(returnFormat) )
						returnFormat = inputFormat;
				}

				// The current engine time is passed along with the value and input format, and the
				// output format may be any specifier listed in Info, including file for a Windows
				// file time.
				return rqo40A.EngineHelpers.ToDate(aval, rqo40A.EngineDateTime.Current(), inputFormat).Format(returnFormat);
			}catch(Exception e){
				throw new RSBException(EngineHelpers.NameOf(this), EngineHelpers.MessageOf(e));
			}

		}
	}
}
