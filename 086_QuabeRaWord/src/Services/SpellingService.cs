/*
 * Wires a spell checker into the editor. The constructor subscribes its event handlers and sets
 * the culture, using the configured culture name or the current culture if none is set. It then
 * loads dictionaries from the configured folder. A dictionary-load failure is passed to the
 * configuration's error routine. The built-in options dialog is replaced by a custom dictionary
 * form. Dispose detaches two of the handlers and disposes the checker.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraSpellChecker;
using QuabeRa.Word.Configuration;
using QuabeRa.Word.Forms;

namespace QuabeRa.Word.Services
{
    public class SpellingService : IDisposable
    {
        /// <summary>
        /// Owned by this service after construction, because Dispose disposes it.
        /// </summary>
        private SpellChecker spellChecker;
        
        public SpellingService(SpellChecker control)
        {
            this.spellChecker = control;
            SpellCheckerInitialization();
        }

        private void SpellCheckerInitialization()
        {
            try
            {
                // eventos
                spellChecker.SpellingFormShowing += SpellChecker_SpellingFormShowing;
                spellChecker.OptionsFormShowing += spellChecker_OptionsFormShowing;
                spellChecker.UnhandledException += spellChecker_UnhandledException;

                // culture do spell checker
                spellChecker.Culture = DictionaryConfiguration.DefaultCulture == null ? System.Globalization.CultureInfo.CurrentCulture : new System.Globalization.CultureInfo(DictionaryConfiguration.DefaultCulture);

                // carregando os dicionarios contidos na pasta configurada.
                DictionaryConfiguration.LoadDictionaries();
            }
            catch (Exception ex)
            {
                // Exceptions of any other type are ignored, which leaves the checker with whatever
                // setup completed before the failure.
                if (ex is NotLoadedDictionaryException)
                {
                    NotLoadedDictionaryException notLoaded = ex as NotLoadedDictionaryException;

                    // Passes both the configured folder and the failure to the configuration's
                    // error routine.
                    DictionaryConfiguration.DictionaryLoadError(DictionaryConfiguration.DictionaryDirectory, notLoaded);
                }
            }
        }

        /// <summary>
        /// Subscribed, but the body is empty, so nothing happens when the spelling form shows.
        /// </summary>
        private void SpellChecker_SpellingFormShowing(object sender, SpellingFormShowingEventArgs e)
        {
        }

        private void spellChecker_UnhandledException(object sender, SpellCheckerUnhandledExceptionEventArgs e)
        {
        }

        /// <summary>
        /// Setting Handled suppresses the checker's own options dialog, so only the custom form
        /// below appears.
        /// </summary>
        private void spellChecker_OptionsFormShowing(object sender, FormShowingEventArgs e)
        {
            /* Disable Options Form Dialog */
            e.Handled = true;

            SpellingOptionsDictionaryForm form = new SpellingOptionsDictionaryForm(spellChecker)
            {
                StartPosition = FormStartPosition.CenterParent,

                /* Dictionary Directory */
                DictionaryDirectory = DictionaryConfiguration.DictionaryDirectory
            };

            // Shown modally, so this handler returns only after the form is closed.
            form.ShowDialog();
        }

        public void Dispose()
        {
            spellChecker.OptionsFormShowing -= spellChecker_OptionsFormShowing;
            spellChecker.UnhandledException -= spellChecker_UnhandledException;
            // The checker passed to the constructor is disposed here, so the caller should not use
            // it after Dispose.
            spellChecker.Dispose();
        }
    }
}
