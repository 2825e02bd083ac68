/*
 * Connects a DevExpress SpellChecker to the application's dictionary configuration. The
 * constructor subscribes handlers, sets the checking culture and loads the dictionaries, and
 * Dispose removes those same subscriptions. When the checker is about to show its options dialog,
 * the service shows its own dictionary options form instead, pointed at the configured dictionary
 * directory.
 */
using System;
using DevExpress.XtraSpellChecker;
using QuabeRa.Word.Configuration;
using DevExpress.XtraEditors;
using QuabeRa.Word.Forms;

namespace QuabeRa.Word.Services
{
    public class SpellingService : IDisposable
    {
        private SpellChecker spellChecker;

        public SpellingService(SpellChecker control)
        {
            spellChecker = control;
            SpellCheckerInitialization();
        }

        void SpellCheckerInitialization()
        {
            try
            {
                spellChecker.OptionsFormShowing += new FormShowingEventHandler(spellChecker_OptionsFormShowing);
                spellChecker.UnhandledException += new SpellCheckerUnhandledExceptionEventHandler(spellChecker_UnhandledException);

                // A null default culture falls back to the current culture; otherwise the
                // configured name becomes a CultureInfo, which throws for an unknown name and
                // lands in the catch below.
                spellChecker.Culture = DictionaryConfiguration.DefaultCulture == null ?
                    System.Globalization.CultureInfo.CurrentCulture :
                    new System.Globalization.CultureInfo(DictionaryConfiguration.DefaultCulture);

                DictionaryConfiguration.LoadDictionaries();
            }
            catch (Exception ex)
            {
                // Only dictionary-load failures are reported, together with the dictionary
                // directory; for any other exception, the remaining steps are skipped and nothing
                // is shown.
                NotLoadedDictionaryException exc = ex as NotLoadedDictionaryException;
                if (exc != null) DictionaryConfiguration.DictionaryLoadError(DictionaryConfiguration.DictionaryDirectory, exc);
            }
        }

        void spellChecker_CheckCompleteFormShowing(object sender, FormShowingEventArgs e)
        {
            XtraMessageBox.Show("The spelling check is complete.", "Spelling", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            e.Handled = true;
        }

        void spellChecker_UnhandledException(object sender, SpellCheckerUnhandledExceptionEventArgs e)
        {
        }

        void spellChecker_OptionsFormShowing(object sender, FormShowingEventArgs e)
        {
            // Setting Handled stops the checker from showing its built-in options form.
            e.Handled = true;
            SpellingOptionsDictionaryForm form = new SpellingOptionsDictionaryForm(this.spellChecker) { DictionaryDirectory = DictionaryConfiguration.DictionaryDirectory };
            form.ShowDialog();
        }

        public void Dispose()
        {
            // A new delegate built from the same instance method compares equal to the one added,
            // so this removes the earlier subscription.
            spellChecker.OptionsFormShowing -= new FormShowingEventHandler(spellChecker_OptionsFormShowing);
            spellChecker.UnhandledException -= new SpellCheckerUnhandledExceptionEventHandler(spellChecker_UnhandledException);
        }
    }
}
