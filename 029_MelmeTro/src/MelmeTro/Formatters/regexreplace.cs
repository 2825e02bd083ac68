/*
 * Applies a regular-expression replace to the attribute value while leaving a leading prefix
 * untouched. The value is cut at the start index, only the tail goes through Regex.Replace, and
 * the two parts are joined back together.
 */
using System;
using System.Web;
using System.Text.RegularExpressions;
using rqo40A;

namespace MelmeTro.Formatters {
    public class regexreplace : SingleValueNotNullFormatter, RSBFormatter {
      public string Info() {
        string result = "<rsb:info title='[rss:attr | regexreplace(search, replacewith[, startat])]' desc='Replaces all occurences of the regular expression pattern found in the attribute value with replacewith.'>" + Core.FSTRINGNS + "<input name='search'        desc='The regular expression to search with.'   required=true />" + "<input name='replacewith'   desc='The text to replace the match with.'      required=true />" + "<input name='startat'       desc='The character index at which to start replacement.' default='0' />" + "<output                     desc='The regex replaced string.'/>" + "</rsb:info>";
        return result;
      }

      public override string Format(string aval, string[] param) {
        if(param.Length < 2) throw new RSBException(EngineHelpers.NameOf(this), "You must provide both the search string and the replacement text to regexreplace.");

        // Optimise
        if(EngineHelpers.IsEmpty(aval)) return aval;

        int startat = 0;
        if(param.Length > 2) {startat = EngineHelpers.ToInt(param[2], 0);}
        // An empty pattern short-circuits and returns the replacement text alone, not the
        // attribute value.
        if(param[0] == "") return param[1];

        string check1 = StringPieces.Slice(aval, 0, startat);
        string check2 = StringPieces.Slice(aval, startat);

        // Multiline makes ^ and $ match at every line break inside the tail; for "aaa" with search
        // a, replacement b and startat 1, the result is "abb".
        Regex regex = new Regex(param[0], RegexOptions.Multiline);
        check2 = regex.Replace(check2, param[1]);

        string value = check1 + check2;

        return value;

      }
    }
}
