using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// The Count formatter provides you with the number of occurrences of a substring in a string.
/// 
/// Example:
/// 
/// [!count('-')]
/// </summary>
public class count : SingleValueNotNullFormatter, RSBFormatter {
    
    public string Info() {        
        return "<rsb:info title='[rss:attr | count(substring)]' " +
                     "desc='Returns the number of occurrences of a substring specified by the first parameter, in the attribute value.'>" +
                     Core.FSTRINGNS +
                     "<input name='substring' desc='The substring to search for in the attribute value.' required='true' />" +
                     "<output desc='The number of occurrence of the substring.'/>" +
                     "</rsb:info>";
    }

	public override String Format(String aval, String[] param) {
    
		if (param.Length < 1) {
			throw new RSBException(Helpers.NameOf(this), "You must set at least one parameter.");
		}

		String substring = param[0];
		int count = 0;
        int start = 0;


        // The Helpers.IsEmpty test runs first on each pass. An empty substring reaching IndexOf would
        // return start every time and, with start += 0, the loop would never end.
        while (!Helpers.IsEmpty(substring) && !((start = aval.IndexOf(substring, start)) == -1)) {
            // Skipping the whole match counts non-overlapping hits, so "aa" in "aaaa" gives 2, not
            // 3.
            start += substring.Length;
            count++;
        }

		String val = Helpers.FormatInteger(count);
		return val;
	}
}
}
