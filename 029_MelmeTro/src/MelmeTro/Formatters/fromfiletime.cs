/*
 * Reads the attribute value as a file time and writes it as a date string in the format named by
 * the first parameter. When no parameter is given, a null format is used. Any failure in parsing
 * or formatting is rethrown as an RSBException carrying this formatter's name.
 */
using System;
using MelmeTro.Formatters;
using Cdt;

namespace MelmeTro.Formatters
{
	public class fromfiletime : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | fromfiletime([outputformat])]' desc='Converts a valid file time to a valid datetime value formatted as specified by the parameter if one was provided.'>" + Core.FDATENS + "<input name='outputformat' desc='The output format specifier. Valid specifiers include d (short date pattern), D (long date pattern), f (long date/short time pattern), F (long date/time pattern), g (general short date/time pattern), G (general short date/long time pattern), r or R (RFC1123 pattern), s (sortable date/time pattern), t (short time pattern), T (long time pattern), file (windows file time), 'MM/dd/yy', etc.' /><output desc='The filetime converted to a valid datetime string.'/></rsb:info>"; 
		}
	 
		public override String Format(String aval, String[] param)
		{
			try
			{
				CustomDateTime dt = FileTimeHelpers.FromFileTime(aval, CustomDateTime.Now);
				// A null or empty param array passes null to Format.
				return dt.Format(param != null && param.Length > 0 ? param[0] : null);
			}
			catch (Exception e)
			{
				throw new RSBException(MyName(), FileTimeHelpers.MessageOf(e));
			}
		}
	}
}
