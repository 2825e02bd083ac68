/*
 * A rich-text editor module with a ribbon. When a view model is attached, it builds its controls,
 * binds ribbon buttons to commands, sets up the spell checker and has the view model load content
 * into the editor. After that, each selection change shows or hides the table, floating-picture
 * and header/footer ribbon categories. It does this both on its own ribbon and on the parent
 * container's merged ribbon. Disposal releases the command manager and the editor controls before
 * the base cleanup runs.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.UI;
using DevExpress.XtraSpellChecker;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Word.Commands;
using QuabeRa.Word.Configuration;
using QuabeRa.Word.Factory;
using QuabeRa.Word.Forms;
using QuabeRa.Word.Interfaces;
using QuabeRa.Word.ViewModels;

namespace QuabeRa.Word.Modules
{
    public partial class WordModule :  DocumentModuleBase, IRibbonControl, IWordModule
    {
        /// <summary>
        /// Without arguments, the module gets a new DocumentViewModel.
        /// </summary>
        public WordModule() : this(new DocumentViewModel())
        {

        }

        public WordModule(IDocumentViewModel viewModel) : base(viewModel)
        {

        }

        IWordModuleViewModel WordViewModel
        {
            // The cast runs on every access and throws InvalidCastException if the attached view
            // model does not implement IWordModuleViewModel.
            get { return (IWordModuleViewModel)ViewModel; }
        }

        public IDefaultModuleViewModel DefaultModuleViewModel
        {
            get { return (IDefaultModuleViewModel)ViewModel; }
        }

        private void InitializeCommands()
        {
            // The view model must also implement IUpdateUI. Each Bind pairs a command built on the
            // same view model with its ribbon item.
            commandManager = new CommandManager((IUpdateUI)ViewModel);
            commandManager.Bind(new OpenCommand(WordViewModel), iOpen);
            commandManager.Bind(new SaveCommand(WordViewModel), iSave);
            commandManager.Bind(new DeleteCommand(WordViewModel), iDelete);
            commandManager.Bind(new EditCommand(WordViewModel), iEdit);
            commandManager.Bind(new CloseCommand(WordViewModel), iClose);
            commandManager.Bind(new CaptureImageCommand(WordViewModel), iScreenCapture);

            // Runs after the ribbon bindings and hands the editor and view model to the factory
            // helper.
            WordModuleFactoryHelper.SetCommandFactory(richEditControl, WordViewModel);
        }

        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon
        {
            get { return ribbonControl1; }
        }

        protected override void OnViewModelAttached()
        {
            // Controls are created here, not in the constructors, so they exist only once a view
            // model is attached. The command, spell-checker and event steps below all use these
            // controls, so this must run first.
            InitializeComponent();
            InitializeCommands();
            SpellCheckerInitialization();

            richEditControl.SelectionChanged += richEditControl_SelectionChanged;

            // The contextual categories start hidden. The selection handler reveals them when they
            // apply.
            tableToolsRibbonPageCategory1.Visible = false;
            floatingPictureToolsRibbonPageCategory1.Visible = false;
            headerFooterToolsRibbonPageCategory1.Visible = false;

            // Content loads after commands and the spell checker are in place, and before ReadOnly
            // is read.
            WordViewModel.Load(richEditControl);

            if (WordViewModel.ReadOnly)
            {
                // A read-only document hides Open and Delete, while Save, Edit and Close stay
                // visible.
                iOpen.Visibility = BarItemVisibility.Never;
                iDelete.Visibility = BarItemVisibility.Never;
            }

            base.OnViewModelAttached();
        }

        void richEditControl_SelectionChanged(object sender, EventArgs e)
        {
            // Until the module sits in a container, it updates neither its local categories nor
            // any merged ribbon.
            if (Parent == null)
            {
                return;
            }

            tableToolsRibbonPageCategory1.Visible = richEditControl.IsSelectionInTable();
            floatingPictureToolsRibbonPageCategory1.Visible = richEditControl.IsFloatingObjectSelected;
            headerFooterToolsRibbonPageCategory1.Visible = richEditControl.IsSelectionInHeaderOrFooter;

            // Parent is cast to IModuleContainer, so a parent of any other type throws here.
            var ribbonControl = ((IModuleContainer)Parent).ParentRibbon.Ribbon;
            if (ribbonControl != null)
            {
                // Merged categories are matched by caption text. A category whose text finds no
                // match is skipped, not created.
                var category = ribbonControl.MergedCategories.GetCategoryByText(tableToolsRibbonPageCategory1.Text);
                if (category != null)
                {
                    category.Visible = tableToolsRibbonPageCategory1.Visible;
                }

                category = ribbonControl.MergedCategories.GetCategoryByText(floatingPictureToolsRibbonPageCategory1.Text);
                if (category != null)
                {
                    category.Visible = floatingPictureToolsRibbonPageCategory1.Visible;
                }

                category = ribbonControl.MergedCategories.GetCategoryByText(headerFooterToolsRibbonPageCategory1.Text);
                if (category != null)
                {
                    category.Visible = headerFooterToolsRibbonPageCategory1.Visible;
                }
            }
        }

        void SpellCheckerInitialization()
        {
            try
            {
                // The spell checker is attached to the editor before its handlers and culture are
                // set. Dictionaries load last.
                richEditControl.SpellChecker = spellChecker;

                spellChecker.OptionsFormShowing += spellChecker_OptionsFormShowing;
                spellChecker.UnhandledException += spellChecker_UnhandledException;
                spellChecker.Culture = new CultureInfo(DictionaryConfiguration.DefaultCulture);
                spellChecker.CheckCompleteFormShowing += spellChecker_CheckCompleteFormShowing;

                DictionaryConfiguration.LoadDictionaries();
            }
            catch (Exception e)
            {
                // Only NotLoadedDictionaryException is reported, with the dictionary location. Any
                // other exception ends the setup without a report.
                NotLoadedDictionaryException ex = e as NotLoadedDictionaryException;
                if (ex != null)
                {
                    DictionaryConfiguration.DictionaryLoadError(DictionaryConfiguration.DictionaryLocation, ex);
                }
            }
        }

        void spellChecker_CheckCompleteFormShowing(object sender, FormShowingEventArgs e)
        {
            // Setting Handled to true replaces the built-in completion form with this message box.
            DevExpress.XtraEditors.XtraMessageBox.Show(this, "The spelling check is complete.", "Spelling", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            e.Handled = true;
        }

        void spellChecker_UnhandledException(object sender, SpellCheckerUnhandledExceptionEventArgs e)
        {

        }

        void spellChecker_OptionsFormShowing(object sender, FormShowingEventArgs e)
        {
            // A custom options dialog, pointed at the configured dictionary folder, is shown
            // modally in place of the built-in form.
            SpellingOptionsDictionaryForm form = new SpellingOptionsDictionaryForm(spellChecker)
            {
                StartPosition = FormStartPosition.CenterParent,
                DictionaryDirectory = DictionaryConfiguration.DictionaryLocation
            };
            form.ShowDialog();
            e.Handled = true;
        }

        protected override void OnDisposing()
        {
            // commandManager is assigned only in InitializeCommands, so this expects
            // OnViewModelAttached to have run.
            commandManager.Dispose();
            richEditControl?.Dispose();
            richEditBarController1?.Dispose();

            base.OnDisposing();
        }

        private void iShowCommentsCheck_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The checked state maps directly to comment visibility: checked is Visible, unchecked
            // is Hidden.
            if (iShowCommentsCheck.Checked)
            {
                richEditControl.Options.Comments.Visibility = RichEditCommentVisibility.Visible;
            }
            else
            {
                richEditControl.Options.Comments.Visibility = RichEditCommentVisibility.Hidden;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
