// Stand-in for DevExpress, which no registry serves: the dictionary storage that spell checkers share; it keeps the dictionaries added to it.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraSpellChecker
{
    public class SharedDictionaryStorage : Component
    {
        public List<ISpellCheckerDictionary> Dictionaries { get; } = new List<ISpellCheckerDictionary>();
    }
}
