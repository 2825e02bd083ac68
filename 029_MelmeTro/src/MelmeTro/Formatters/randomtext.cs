using System;
using rqo40A;

namespace MelmeTro.Formatters {
    /// <summary>
    /// RSS Formatter used to return a random sequence of digits, uppercase, or lowercase letters.
    /// </summary>
    public class randomtext : SingleValueFormatter, RSBFormatter {
        private static Random random = new Random();

        /// <summary>
        /// Returns help information for this RSSFormatter
        /// </summary>
        /// <returns>An RSS string representation of the description and parameters supported</returns>
        public string Info() {
            string result = "<rsb:info title='[ rss:attr | randomtext([count])]' " + "desc='Returns random text for the specified amount of characters. If empty, the default is 8.'>" + Core.FMISCNS + "<input name='count' desc='The number of characters to return. The default is 8.' default='8'/>" + "<output desc='The random text.'/>" + "</rsb:info>";
            return result;
        }

        public override string Format(string aval, string[] param) {
            int count = 8;

            if (param.Length == 1) {
                try {
                    count = EngineHelpers.ToInt(param[0], 8);
                } catch {;}
            }

            string returnVal = "";

            lock (random) {
                for(int x = 0; x < count; x++) {
                    if(x % 2 == 0) returnVal += (char)(48 + random.Next(10));
                    else if(x % 3 == 0) returnVal += (char)(65 + random.Next(26));
                    else returnVal += (char)(97 + random.Next(26));
                }
            }

            return returnVal;
        }
    }
}
