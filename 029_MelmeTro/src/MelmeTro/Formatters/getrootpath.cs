/*
 * Returns the root directory of the path in the attribute value through
 * FileTimeHelpers.GetPathRoot; an empty value returns Core.EMPTY without calling it.
 */
namespace MelmeTro.Formatters
{
	public class getrootpath : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | " + MyName() + "()]' desc='Returns the root directory for the specified path string.'>" + Core.FPATHNS + "<output desc='The root directory path.'/></rsb:info>"; 
		}
	 
		public override string Format(string aval, string[] param) 
		{
			return FileTimeHelpers.IsEmpty(aval) ? Core.EMPTY : FileTimeHelpers.GetPathRoot(aval);
		}
	}
}
