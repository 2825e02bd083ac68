// Stand-in for DevExpress, which no registry serves: a dictionary of a spell checker: the file it reads and its culture.
using System.Globalization;

namespace DevExpress.XtraSpellChecker
{
    public interface ISpellCheckerDictionary
    {
        string DictionaryPath { get; set; }

        CultureInfo Culture { get; set; }
    }
}
