// Stand-in for DevExpress, which no registry serves: a user's own word list: its file, alphabet file and culture.
using System.Globalization;

namespace DevExpress.XtraSpellChecker
{
    public class SpellCheckerCustomDictionary : ISpellCheckerDictionary
    {
        public string DictionaryPath { get; set; }

        public string AlphabetPath { get; set; }

        public CultureInfo Culture { get; set; }
    }
}
