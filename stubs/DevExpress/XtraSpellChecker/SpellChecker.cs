// Stand-in for DevExpress, which no registry serves: the spell-checker component: it keeps its culture and raises its options-form and error events to the handlers set on it.
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.XtraSpellChecker
{
    public class SpellChecker : Component
    {
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;

        public event FormShowingEventHandler OptionsFormShowing;

        public event SpellingFormShowingEventHandler SpellingFormShowing;

        public event FormShowingEventHandler CheckCompleteFormShowing;

        public event SpellCheckerUnhandledExceptionEventHandler UnhandledException;
    }
}
