// Stand-in for DevExpress, which no registry serves: the word the spelling form is about to show; Handled keeps the form from showing.
using System.ComponentModel;

namespace DevExpress.XtraSpellChecker
{
    public class SpellingFormShowingEventArgs : HandledEventArgs
    {
        public string Word { get; set; }
    }
}
