/*
 * Shows the word documents of a document module as a selectable, orderable list and merges the
 * selected ones into a new standalone rich edit window. The list is reloaded from the document
 * module whenever DocumentViewModel changes, or is replaced directly by an IList<IMergeObject>
 * parameter. Save and delete events for merge objects that arrive through the event publisher
 * refresh or reload it. Per-item header, selection and order are edited by Id and saved together
 * through the session of the first item. Merging sorts the selected items by Order and writes
 * them, with a table of contents and headed sections where headers exist, into the window's
 * document.
 */
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using DevExpress.XtraSplashScreen;
using QuabeRa.Word.Forms;
using DevExpress.XtraRichEdit;
using QuabeRa.Word.BusinessObjects;
using QuabeRa.Office.Enums;
using QuabeRa.Word.Interfaces;
using QuabeRa.Utils.Extensions;
using DevExpress.Office.Utils;

namespace QuabeRa.Xtreme.Common.ViewModels
{
    public class DocumentMergeListViewModel : DocumentListViewModel, Interfaces.IDocumentListMergeViewModel, IDocumentMerge
    {
        IList<IMergeObject> documents;

        /// <summary>
        /// Loads nothing itself; Documents stays null until a document module or a list arrives as
        /// a parameter.
        /// </summary>
        public DocumentMergeListViewModel()
        {
            Initialize();
        }

        public DocumentMergeListViewModel(IDocumentModuleViewModel documentViewModel)
        {
            Initialize();
            // Set after Initialize, so that its change notification reaches the handler and loads
            // Documents.
            DocumentViewModel = documentViewModel;
        }

        /// <summary>
        /// Hooks the view model's own change notification so that a new DocumentViewModel reloads
        /// the list, and registers for save and delete events; Dispose removes the registration.
        /// </summary>
        private void Initialize()
        {
            PropertyChanged += DocumentMergeListViewModel_PropertyChanged;
            EventPublisher.RegisterListener(this);
        }

        public IList<IMergeObject> Documents
        {
            get
            {
                return documents;
            }
            set
            {
                documents = value;
                RaisePropertyChanged(nameof(Documents));
            }
        }

        /// <summary>
        /// True when the first item's session has an open transaction; an empty or missing list
        /// needs no save.
        /// </summary>
        public bool NeedSave
        {
            get
            {
                if (Documents == null || Documents.Count == 0)
                    return false;
                return Documents[0].Session.InTransaction;
            }
        }

        /// <summary>
        /// Saves the whole list through the session of the first item and commits that session;
        /// does nothing when the list is empty or null.
        /// </summary>
        public void Save()
        {
            if (Documents != null && Documents.Count > 0)
            {
                var first = Documents[0];
                first.Session.Save(Documents);
                first.Session.CommitTransaction();
            }
        }

        /// <summary>
        /// These setters change the first item with the given Id and ignore unknown Ids; they do
        /// not save, which is left to Save.
        /// </summary>
        public void SetHeader(string id, string value)
        {
            var document = Documents.FirstOrDefault(c => c.Id == id);
            if (document != null)
            {
                document.Header = value;
            }
        }

        public void SetSelection(string id, bool value)
        {
            var document = Documents.FirstOrDefault(c => c.Id == id);
            if (document != null)
            {
                document.IsSelected = value;
            }
        }

        public void SetOrder(string id, int value)
        {
            var document = Documents.FirstOrDefault(c => c.Id == id);
            if (document != null)
            {
                document.Order = value;
            }
        }

        public bool IsUnselectAllEnabled()
        {
            if (Documents == null)
                return false;
            return Documents.Any(c => c.IsSelected);
        }

        /// <summary>
        /// Both select-all operations need a loaded list and raise a change notification under
        /// their own method name.
        /// </summary>
        public void UnselectAll()
        {
            foreach (var document in Documents)
            {
                document.IsSelected = false;
            }
            RaisePropertyChanged(nameof(UnselectAll));
        }

        public bool IsSelectAllEnabled()
        {
            if (Documents == null)
                return false;
            return Documents.Any(c => !c.IsSelected);
        }

        public void SelectAll()
        {
            foreach (var document in Documents)
            {
                document.IsSelected = true;
            }
            RaisePropertyChanged(nameof(SelectAll));
        }

        public bool IsMergeEnabled()
        {
            if (Documents == null)
                return false;
            return Documents.Any(c => c.IsSelected);
        }

        /// <summary>
        /// Takes the module's document-type content and casts each item to IMergeObject; an item
        /// that does not implement it throws InvalidCastException.
        /// </summary>
        protected virtual IList<IMergeObject> GetDocuments()
        {
            var result = DocumentViewModel.Documents(ContentTypeEnum.Document);
            List<IMergeObject> list = new List<IMergeObject>();
            foreach (var item in result)
            {
                list.Add((IMergeObject)item);
            }
            return list;
        }

        public void RefreshDocuments()
        {
            Documents = GetDocuments();
        }

        /// <summary>
        /// Shows an overlay over the main form while the window's document is built, closes it,
        /// then shows the window. An empty list returns before anything is shown.
        /// </summary>
        public void MergeDocuments()
        {
            if (Documents.Count == 0)
                return; 
            var overlayHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(MainViewModel.MainForm as Form);
            
            List<IMergeObject> orderedList = new List<IMergeObject>();
            foreach (var document in Documents.OrderBy(c => c.Order))
            {
                if (document.IsSelected)
                    orderedList.Add(document);
            }

            WordStandaloneForm wordForm = new WordStandaloneForm();
            BuildDocuments(wordForm.Control);
            SplashScreenManager.CloseOverlayForm(overlayHandle);
            wordForm.Show();

        }

        /// <summary>
        /// Works on the selected items in ascending Order. For example, if items have Order 3, 1
        /// and 2 and those with 3 and 1 are selected, they are written as 1 then 3. With none
        /// selected the window's document stays empty.
        /// </summary>
        private void BuildDocuments(RichEditControl control)
        {
            List<IMergeObject> orderedList = Documents.Where(c => c.IsSelected).OrderBy(d => d.Order).ToList();
            if (orderedList.Count == 0)
                return;
            // Line numbers are made available in all three views of the control.
            control.Views.SimpleView.AllowDisplayLineNumbers = true;
            control.Views.DraftView.AllowDisplayLineNumbers = true;
            control.Views.PrintLayoutView.AllowDisplayLineNumbers = true;
            Document document = control.Document;

            // A table of contents is built when any listed item, selected or not, has a header.
            bool hasHeaders = Documents.Any(c => !string.IsNullOrEmpty(c.Header));
            // Batches the changes so the document is not refreshed after each insertion; EndUpdate
            // at the end closes the batch.
            document.BeginUpdate();
  
            if (hasHeaders)
            {
                // Inserts a heading paragraph at the start in the toc 1 style, then two line
                // breaks, a TOC field with hyperlinked entries taken from outline levels, and a
                // page break before the merged content.
                Paragraph tocHeading = document.Paragraphs.Insert(document.CreatePosition(0));
                DocumentRange drHeading = document.InsertText(tocHeading.Range.Start, "Table of Contents" + '\r');
                ParagraphProperties propertiesHeading = document.BeginUpdateParagraphs(drHeading);
                propertiesHeading.Style = document.ParagraphStyles["toc 1"];
                document.EndUpdateParagraphs(propertiesHeading);
                document.InsertText(document.CaretPosition, '\v'.ToString());
                document.InsertText(document.CaretPosition, '\v'.ToString());
                document.Fields.Create(tocHeading.Range.Start, "TOC \\h \\u").Update();
                document.InsertText(document.CaretPosition, '\f'.ToString());
            }

            for (int i = 0; i < orderedList.Count(); i++)
            {
                IMergeObject mergeObject = orderedList[i];

                // Every headed item except the first begins on a new page.
                if (i != 0 && !string.IsNullOrEmpty(mergeObject.Header))
                {
                    document.InsertText(document.CaretPosition, '\f'.ToString());
                }

                if (!string.IsNullOrEmpty(mergeObject.Header))
                {
                    // A headed item starts its own section, and its header text gets the heading 1
                    // style with outline level 2 so the TOC field can list it.
                    document.InsertSection(document.CaretPosition);

                    DocumentRange drMergeObject = document.AppendText(mergeObject.Header);
                    ParagraphProperties properties = document.BeginUpdateParagraphs(drMergeObject);
                    properties.Style = document.ParagraphStyles["heading 1"];
                    properties.OutlineLevel = 2;
                    document.EndUpdateParagraphs(properties);
                    document.InsertText(document.CaretPosition, '\v'.ToString());
                }
                
                // Each item's content goes as RTF into a fresh paragraph at the caret.
                document.Paragraphs.Insert(document.CaretPosition);
                document.AppendRtfText(mergeObject.Content);
            }
            // Fields are updated once all content is in place, so the table of contents sees every
            // heading.
            document.Fields.Update();

            SubDocument subDocument;
            // With a table of contents the page footer is written into the second section, the one
            // that follows the contents; otherwise it goes into the first. The footer reads Page:
            // n of m through PAGE and NUMPAGES fields.
            if (hasHeaders)
            {
                Section section = document.Sections[1];
                subDocument = section.BeginUpdateFooter(HeaderFooterType.Primary);
                subDocument.AppendText("Page: ");
                subDocument.Fields.Create(subDocument.AppendText("Page"));
                subDocument.AppendText(" of ");
                subDocument.Fields.Create(subDocument.AppendText("NumPages"));
                subDocument.Fields.Update();
                section.EndUpdateHeader(subDocument);
            }
            else
            {
                Section section = document.Sections[0];
                subDocument = section.BeginUpdateFooter(HeaderFooterType.Primary);
                subDocument.AppendText("Page: ");
                subDocument.Fields.Create(subDocument.AppendText("Page"));
                subDocument.AppendText(" of ");
                subDocument.Fields.Create(subDocument.AppendText("NumPages"));
                subDocument.Fields.Update();
                section.EndUpdateHeader(subDocument);
            }
 
            document.Fields.Update();
            document.EndUpdate();

        }

        /// <summary>
        /// Reloads the list whenever a new document module view model is assigned.
        /// </summary>
        private void DocumentMergeListViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(DocumentViewModel))
            {
                RefreshDocuments();
            }
        }

        protected override void OnParameterChanged(object parameter)
        {
            // A list parameter replaces Documents directly; the base call then ignores it because
            // it is not an IDocumentModuleViewModel.
            if (parameter is IList<IMergeObject>)
            {
                Documents = (IList<IMergeObject>)parameter;
            }
            base.OnParameterChanged(parameter);
        }

        public override void Handle(SaveObjectEvent message)
        {
            // A saved merge object that is already listed is reloaded in its session; one with an
            // unknown Id is treated as new, and the whole list is reloaded.
            if (Documents != null && message.ObjectType.InheritsOrImplements(typeof(IMergeObject)))
            {
                IMergeObject mergeObject = message.Object as IMergeObject;
                var localDocument = Documents.FirstOrDefault(c => c.Id == mergeObject.Id);
                if (localDocument == null)
                {
                    RefreshDocuments();
                }
                else
                {
                    localDocument.Session.Reload(localDocument);
                }
            }
            base.Handle(message);
        }

        public override void Handle(DeleteObjectEvent message)
        {
            // Any deleted merge object reloads the whole list.
            if(message.ObjectType.InheritsOrImplements(typeof(IMergeObject)))
            {
                RefreshDocuments();
            }
            base.Handle(message);
        }

        public override void Dispose()
        {
            EventPublisher.UnregisterListener(this);
            base.Dispose();
        }
    }
}
