// Stand-in for DevExpress, which no registry serves: the arguments of a spell-checker form about to show; Handled keeps the standard form closed.
using System.ComponentModel;

namespace DevExpress.XtraSpellChecker
{
    public class FormShowingEventArgs : HandledEventArgs
    {
    }
}
