/*
 * Resolves the attribute value to an absolute path through FileTimeHelpers.GetFullPath; an empty
 * value returns Core.EMPTY without calling it.
 */
namespace MelmeTro.Formatters
{
	public class getfullpath : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | " + MyName() + "()]' desc='Returns the absolute path for the specified path string.'>" + Core.FPATHNS + "<output desc='The fully qualified location path.'/></rsb:info>"; 
		}
	 
		public override string Format(string aval, string[] param) 
		{
			return FileTimeHelpers.IsEmpty(aval) ? Core.EMPTY : FileTimeHelpers.GetFullPath(aval);
		}
	}
}
