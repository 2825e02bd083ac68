/*
 * Hosts a rich-text editor for a mail-merge document and leaves loading, saving, deleting and
 * closing to a view model and to commands bound to ribbon items. The constructor loads the editor
 * into the view model, binds the commands, sets the caption and subscribes to commits in the
 * shared object space. After a commit that deleted this document the form closes; after any other
 * commit it refreshes the caption and re-syncs the merge data. A user close goes through two
 * stages: OnFormClosing asks about unsaved changes, then base.OnFormClosing raises FormClosing,
 * whose handler publishes a delete event for a document that was never committed.
 */
using System;
using System.Windows.Forms;
using QuabeRa.Data.Events;
using QuabeRa.ModuleBase.Helper;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit;
using QuabeRa.Commands;
using QuabeRa.Utils.Events;
using QuabeRa.Word.Commands;
using QuabeRa.Word.Factory;
using QuabeRa.Word.Interfaces;
using QuabeRa.Word.Services;

namespace QuabeRa.Word.Forms
{
    public partial class WordMergeForm : RibbonForm, IWordMergeDesigner
    {
        public WordMergeForm(IDocumentMergeViewModel ViewModel)
        {
            InitializeComponent();
            FormClosing += MergeForm_FormClosing;
            FormHelper.SetIcon(this);
            viewModel = ViewModel;
            // The editor is handed to the view model before the commands are bound and before the
            // caption reads the document name.
            viewModel.Load(richEditControl);
            InitializeCommands();
            UpdateText();
            spellingService = new SpellingService(spellChecker);
            // If the commit deleted this document, the form closes and skips the refresh.
            // Otherwise the form passes itself as the IWordMergeDesigner when syncing the data
            // source.
            viewModel.ObjectSpace.Committed += (c, e) =>
            {
                if (viewModel.ObjectSpace.IsDeletedObject(viewModel.DocumentData))
                {
                    Close();
                    return;
                }
                UpdateText();
                viewModel.SynchronizeDataSource(this);
            };
        }

        private void InitializeCommands()
        {
            // Each Bind pairs one command with one ribbon item. The editor's command factory is
            // then set up from the same view model.
            commandManager = new CommandManager(viewModel);
            commandManager.Bind(new OpenCommand(viewModel), iOpen);
            commandManager.Bind(new SaveCommand(viewModel), iSave);
            commandManager.Bind(new DeleteCommand(viewModel), iDelete);
            commandManager.Bind(new CloseCommand(viewModel), iClose);
            commandManager.Bind(new CaptureImageCommand(viewModel), iCaptureImage);
            WordModuleFactoryHelper.SetCommandFactory(richEditControl, viewModel);
        }

        public void SetMergeFields(object mergeObject)
        {
            // The given object becomes the editor's mail-merge data source, which supplies the
            // fields that merge fields read.
            richEditControl.Options.MailMerge.DataSource = mergeObject;
        }

        #region Methodos
        private void UpdateText()
        {
            // A null or empty name, for example on a document that has no name yet, falls back to
            // DefaultCaption.
            if (string.IsNullOrEmpty(viewModel.GetName()))
            {
                Text = DefaultCaption;
            }
            else
            {
                Text = viewModel.GetName();
            }
        }

        /// <summary>
        /// True when either the view model or the editor has pending changes. It drives the Save
        /// button and the prompt on close.
        /// </summary>
        private bool Modified => viewModel.NeedSave || richEditControl.Modified;
        #endregion

        #region Eventos
        private void richEditControl1_SelectionChanged(object sender, EventArgs e)
        {
            // Parent is null for a top-level form, so contextual ribbon categories are only
            // updated while the form is hosted inside another control.
            if (Parent == null)
            {
                return;
            }

            tableToolsRibbonPageCategory1.Visible = richEditControl.IsSelectionInTable();
            floatingPictureToolsRibbonPageCategory1.Visible = richEditControl.IsFloatingObjectSelected;
            headerFooterToolsRibbonPageCategory1.Visible = richEditControl.IsSelectionInHeaderOrFooter;


            // When this ribbon is merged into a parent ribbon, the visible copies sit in
            // MergedCategories and are found by caption text. Each copy found takes the same
            // visibility, and a caption that isn't found is skipped.
            RibbonControl ribbon = Ribbon;
            if (ribbon != null)
            {
                var cat = ribbon.MergedCategories.GetCategoryByText(tableToolsRibbonPageCategory1.Text);
                if (cat != null)
                    cat.Visible = tableToolsRibbonPageCategory1.Visible;

                cat = ribbon.MergedCategories.GetCategoryByText(floatingPictureToolsRibbonPageCategory1.Text);
                if (cat != null)
                    cat.Visible = floatingPictureToolsRibbonPageCategory1.Visible;

                cat = ribbon.MergedCategories.GetCategoryByText(headerFooterToolsRibbonPageCategory1.Text);
                if (cat != null)
                    cat.Visible = headerFooterToolsRibbonPageCategory1.Visible;
            }
        }

        private void iNewDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            viewModel.New();
        }

        private void iEditDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            viewModel.Edit();
            // Here the Save button follows NeedSave only, not the editor's own modified flag.
            iSave.Enabled = viewModel.NeedSave;
        }

        private void iSaveDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            viewModel.Save();
            // Clearing the editor's flag leaves Modified depending only on the view model's
            // NeedSave.
            richEditControl.Modified = false;
            UpdateText();
        }

        private void MergeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes not started by the user, such as application shutdown, close without asking.
            // OnFormClosing has already asked about unsaved changes; a refusal ends here.
            if (e.CloseReason != CloseReason.UserClosing || e.Cancel)
            {
                return;
            }

            // A document that is still new was never committed, so closing publishes a
            // DeleteObjectEvent for it.
            if (viewModel.ObjectSpace.IsNewObject(viewModel.DocumentData))
            {
                EventPublisher.SendEvent(new DeleteObjectEvent(viewModel.DocumentData));
            }
        }

        private void richEditControl_ModifiedChanged(object sender, EventArgs e)
        {
            iSave.Enabled = Modified;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && Modified)
            {
                // The prompt appears only for user closes with pending changes. If QueryCanClose
                // returns false, the close is cancelled.
                this.BringToFront();
                e.Cancel = !viewModel.QueryCanClose();
            }
            base.OnFormClosing(e);
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void iDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            viewModel.Delete();
        }

        protected override void Dispose(bool disposing)
        {
            // The null-conditional calls cover a constructor that failed before these fields were
            // assigned.
            commandManager?.Dispose();
            viewModel?.Dispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
