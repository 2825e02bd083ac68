/*
 * Joins all attribute values into one string, placing the separator (a single space by default)
 * only between items. Values a, b and c with separator , give a,b,c, and an empty array gives an
 * empty string.
 */
namespace MelmeTro.Formatters
{
	public class implode : RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | " + this.MyName() + "([separator])]' desc='Implodes multiple values to a string separated by a separator.'>" + Core.FSTRINGNS + "<input name='separator' desc='The separator.' default=' ' /><output desc='All the values of the attribute concatenated using the separator.'/>.'</rsb:info>"; 
		}
	 
		public string Format(string[] value, string[] param) 
		{
			string separator = " ";
			string ret = "";

			// A null value array throws before any parameter is read.
			if(value == null)
				throw new RSBException(this.MyName(), "The attribute must exist for it to be exploded.");

			if(param != null && param.Length > 0)
				separator = param[0];

			for(int i = 0; i < value.Length; i++) 
			{
				if(i!=0)
					ret+=separator;
				ret += value[i];
			}

			return ret;
		}
	}
}
