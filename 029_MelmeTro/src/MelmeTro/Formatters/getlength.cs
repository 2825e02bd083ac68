/*
 * Returns the character count of the attribute value as an integer string; an empty value gives
 * the formatted 0, and abc gives 3.
 */
namespace MelmeTro.Formatters
{
	public class getlength : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | getlength()]' desc='Returns the number of characters in the attribute value.'>" + Core.FSTRINGNS + "<output desc='The number of characters.'/></rsb:info>"; 
		}
	 
		public override string Format(string aval, string[] param) 
		{
			return FileTimeHelpers.IsEmpty(aval) ? FileTimeHelpers.FormatInteger(0) : FileTimeHelpers.FormatInteger(aval.Length);
		}
	}
}
