// Stand-in for DevExpress, which no registry serves: a Hunspell dictionary: its .dic and .aff (grammar) files and culture.
using System.Globalization;

namespace DevExpress.XtraSpellChecker
{
    public class HunspellDictionary : ISpellCheckerDictionary
    {
        public string DictionaryPath { get; set; }

        public string GrammarPath { get; set; }

        public CultureInfo Culture { get; set; }
    }
}
