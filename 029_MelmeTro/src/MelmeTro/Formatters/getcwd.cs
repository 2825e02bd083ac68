/*
 * Returns the process's current working directory and ignores both the attribute values and the
 * parameters; only an IOException is caught, and it is rethrown as an RSBException naming this
 * formatter.
 */
using System.IO;

namespace MelmeTro.Formatters
{
	public class getcwd : RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | getcwd()]' desc='Returns the current working directory.'>" + Core.FPATHNS + "<output desc='The current working directory.'/></rsb:info>"; 
		}
	 
		public string Format(string[] aval, string[] param)
		{
			try
			{
				return Directory.GetCurrentDirectory();
			}
			catch (IOException e)
			{
				throw new RSBException(this.MyName(), "Could not get current directory: " + FileTimeHelpers.MessageOf(e));
			}
		}
	}
}
