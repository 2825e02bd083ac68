/*
 * Supplies rich-text editing for the word module: an editor control and a document server that
 * both start from the embedded template, plus two property editors that host a WordControl.
 * RichTextPropertyEditor copies the property value into RichText on read and writes it back on
 * each document change. WordPropertyEditor relies on data binding to RichText instead.
 */
using System;
using System.IO;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.SpellChecker;
using DevExpress.XtraSpellChecker.Native;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Word.Controls;
using QuabeRa.Word.Properties;

namespace QuabeRa.Word.Editors
{
    /// <summary>
    /// Editor control that loads the embedded template document each time it is constructed.
    /// </summary>
    public class WordEditor : RichEditControl
    {
        public WordEditor()
        : base()
        {
            LoadTemplate();
        }

        private void LoadTemplate()
        {
            // Lets a spell checker work with this control type; the registration repeats on every
            // construction.
            SpellCheckTextControllersManager.Default.RegisterClass(typeof(WordEditor), typeof(RichEditSpellCheckController));

            Stream documentStream = new MemoryStream(Resources.template);
            this.LoadDocument(documentStream);

        }
    }

    /// <summary>
    /// Registered for string properties but not as their default editor, so a model must select it
    /// explicitly.
    /// </summary>
    [DevExpress.ExpressApp.Editors.PropertyEditor(typeof(string), false)]
    public class RichTextPropertyEditor : PropertyEditor, IInplaceEditSupport
    {
        private WordControl control;
        public RichTextPropertyEditor(Type objectType, IModelMemberViewItem info)
            : base(objectType, info)
        {

        }
        protected override void ReadValueCore()
        {
            // Skipped before the control exists or when no object is bound; OnControlCreated reads
            // again once the control is created.
            if (control != null && this.CurrentObject != null)
            {
                control.RichText = (string)this.PropertyValue;
            }
        }
        private void control_ValueChanged(object sender, EventArgs e)
        {
            if (!IsValueReading)
            {
                OnControlValueChanged();
                WriteValueCore();
            }
        }
        protected override object CreateControlCore()
        {
            control = new WordControl();
            // Document changes are the only control event this editor subscribes to for writing
            // values back.
            control.DocumentChangedEvent += Control_DocumentChangedEvent;
            return control;
        }

        protected override void OnControlCreated()
        {
            base.OnControlCreated();
            ReadValue();
        }

        void Control_DocumentChangedEvent(object sender, EventArgs e)
        {
            // Skips write-back while the editor is itself reading a value into the control, so a
            // load is not taken for a user edit.
            if (!IsValueReading)
            {
                OnControlValueChanged();
                WriteValueCore();
            }
        }

        protected override void WriteValueCore()
        {
            base.WriteValueCore();
        }
        protected override void Dispose(bool disposing)
        {
            if (control != null)
            {
                // Unsubscribing before dropping the reference keeps the control from calling back
                // into a disposed editor.
                control.DocumentChangedEvent -= Control_DocumentChangedEvent;
                control = null;
            }
            base.Dispose(disposing);
        }

        #region IInplaceEditSupport Members

        RepositoryItem IInplaceEditSupport.CreateRepositoryItem()
        {
            // In-place variant for list or grid cells: RTF text at a fixed height of 100 with a
            // visible vertical scrollbar.
            var edit = new RepositoryItemRichTextEdit();
            edit.DocumentFormat = DocumentFormat.Rtf;
            edit.CustomHeight = 100;
            edit.OptionsBehavior.OfficeScrolling = DocumentCapability.Enabled;
            edit.OptionsVerticalScrollbar.Visibility = RichEditScrollbarVisibility.Visible;
            return edit;
        }

        protected override object GetControlValueCore()
        {
            if (control != null)
            {
                return control.RichText;
            }
            return null;
        }

        #endregion
    }

    public class WordPropertyEditor : WinPropertyEditor
    {
        private WordControl word;
        public WordPropertyEditor(Type objectType, IModelMemberViewItem info)
        : base(objectType, info)
        {
        }
        protected override object CreateControlCore()
        {
            var software = TypeRepository.GetItem<ISoftware>().Software;
            word = new WordControl();
            // The framework binds the property value to WordControl.RichText, so this editor needs
            // no read or write overrides.
            ControlBindingProperty = "RichText";
            return word;
        }
        public string RichText
        {
            // Usable only after CreateControlCore has set word.
            get { return word.RichText; }
            set { word.RichText = value; }
        }
    }

    /// <summary>
    /// Non-visual counterpart of WordEditor that starts from the same template.
    /// </summary>
    public class DocumentServer : RichEditDocumentServer
    {
        public DocumentServer()
        : base()
        {
            LoadTemplate();
        }
        private void LoadTemplate()
        {
            Stream documentStream = new MemoryStream(Resources.template);
            this.LoadDocument(documentStream);
        }
    }
}
