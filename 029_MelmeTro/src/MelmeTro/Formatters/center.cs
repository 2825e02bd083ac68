/*
 * Pads the attribute value on both sides to a target width with a fill character, putting the odd
 * extra character on the left. Values already at or over the width pass through unchanged.
 */
using System;

namespace MelmeTro.Formatters
{
/// <summary>
/// The Center formatter lets you center a string
/// 
/// Example:
/// 
/// [!center(width="10",character="#")]
/// </summary>
public class center : SingleValueNotNullFormatter, RSBFormatter {
    
    public string Info() {        
         return "<rsb:info title='[rss:attr | center(width[, character])]' " +
             "desc='Returns the attribute value centered in a string of width specified by the first parameter. Padding is done using the fillchar specified by the second parameter (default is a space).'>" +
             Core.FSTRINGNS +
             "<input name='width'     desc='The total width of the output string.' required='true'/>" +
             "<input name='character' desc='The character used for padding, if not specified this defaults to a space.' default=' ' />" +
             "<output desc='The centered string.'/>" +
             "</rsb:info>";
    }

	public override String Format(String aval, String[] param) {

		if (param.Length < 1) {
			throw new RSBException(Helpers.NameOf(this), "You must set one parameter.");
		}
    
		char character = ' ';
		if (param.Length > 1) {
			// Only the first character of the second parameter is used.
			character = param[1][0];
		}

		long characterCount = Helpers.ToInt(param[0], 0);

		if (aval.Length < characterCount) {
			String result = Core.EMPTY;

			long paddingSize = characterCount - aval.Length;

			// Builds one side of the padding, half the gap rounded down.
			for (int i = 0; i < paddingSize / 2; i++) {
				result = result + character;
			}

			// Example: "abc" at width 10 gives a gap of 7 and a side of "###". Since 7 is odd, one
			// more fill character goes on the left: "####abc###". Width 9 gives a gap of 6 and
			// "###abc###".
			aval = result + ((paddingSize - (paddingSize / 2)) == (paddingSize / 2) ? "" : Convert.ToString(character)) +
					 aval + result;
		}
		return aval;
	}
}
}
