/*
 * Binds a DocumentObject, whose Content holds RTF, to a RichEditControl. Load stores the editor,
 * copies Content into it and clears the Modified flag, then calls RegisterServices.
 * OnParameterChanged also reaches Load when it is given a WordEditor. Save writes the editor's RTF
 * back into Content, saves through the base, clears Modified and publishes a SaveObjectEvent.
 * NeedSave combines the read-only and deleted state with the editor's Modified flag and any
 * pending object changes. Members that touch the editor need Load to have run.
 */
using System;
using System.ComponentModel;
using DevExpress.Mvvm;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Office.Word;
using QuabeRa.Word.Editors;
using QuabeRa.Word.Helper;
using QuabeRa.Word.Services;
using QuabeRa.Utils.Extensions;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Events;

namespace QuabeRa.Word.ViewModels
{
    public abstract class DocumentViewModelBase : DocumentBaseViewModel
    {
        ScreenShotService screenShotService;
        /// <summary>
        /// Set only by Load.
        /// </summary>
        private RichEditControl richEditControl;
        
        public DocumentViewModelBase() { }
        public DocumentViewModelBase(IModuleObject document) : base(document) { }
       
        public IDatabaseObject DocumentData
        {
            get { return (DocumentObject)ViewModelObject;}
        }
        public DocumentObject Document
        {
            get { return (DocumentObject)ViewModelObject; }
        }
        
        public int CurrentPageIndex
        {
            // The cast assumes a page-based view is active; the index comes from that view.
            get { return ((PageBasedRichEditView)richEditControl.ActiveView).CurrentPageIndex; }
        }
        protected RichEditControl RichEditControl
        {
            get { return richEditControl; }
        }
        public void Open()
        {
            // A file loaded into the editor is marked modified, so NeedSave offers to save it into
            // the document object.
            if (richEditControl.LoadDocument())
                richEditControl.Modified = true;
        }
        public virtual void Load(WordEditor richEdit)
        {            
            richEditControl = richEdit;
          
            // Empty content leaves the editor untouched. After assigning the RTF, Modified is
            // reset so that filling the editor does not count as an edit.
            if (Document != null && !string.IsNullOrEmpty(Document.Content))
            {
                RichEditControl.Document.RtfText = Document.Content;
                RichEditControl.Modified = false;
            }
            RegisterServices();
        }
        public string GetName()
        {
            return Document?.Name;
        }
        protected virtual void RegisterServices()
        {
            // The container is cleared on every call, but the screenshot service is made only once
            // and reused across later loads.
            base.ServiceContainer.Clear();           
            if (screenShotService == null)
                screenShotService = new ScreenShotService(richEditControl);
        }
        public override bool NeedSave
        {
            get         
            {
                // Checks run in order: read-only, deleted or missing objects never need saving,
                // even if the editor was typed in. Only then do editor edits or database changes
                // count.
                if (ReadOnly)
                    return false;
                if(IsDeleted)
                    return false;
                if (ViewModelObject == null)
                    return false;
                if (richEditControl != null && richEditControl.Modified)
                    return true;
                // New objects skip the HasChanges test, so a new document needs an editor change
                // or a derived rule to report unsaved.
                if (!ViewModelObject.IsNew() && ((IDatabaseObject)ViewModelObject).HasChanges())
                    return true;
                return false;
            }
        }
        public override void Save()
        {
            // Content is copied before base.Save so the stored object carries the editor's current
            // text.
            Document.Content = richEditControl.RtfText;            
            base.Save();
            // Cleared only after the base save, so NeedSave stays true if that save throws.
            richEditControl.Modified = false;
            EventPublisher.SendEvent(new SaveObjectEvent(DocumentData));
        }
        public override void Delete()
        {
            if (XtraMessageBox.Show("Would you like to delete the current document?", "Delete Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                base.Delete();
        }
        public string Content
        {
            get
            {
                if (Document == null)
                    return string.Empty;
                return Document.Content;
            }
            set
            {
                Document.Content = value;

                RaisePropertyChanged("Content");
            }
        }
        public void CaptureImage()
        {
            screenShotService.Initialize(richEditControl);
            screenShotService.Start();
        }
        public void AddVariable()
        {
            DocFieldHelper.AddDocVariable(richEditControl);
        }
        protected override void OnViewModelObjectAttached()
        {
            if (richEditControl != null)
            {
                // When a different object is attached while an editor is loaded, the editor is
                // refilled from it. Unlike Load, there is no empty-content check here.
                RichEditControl.Document.RtfText = Document.Content;
                RichEditControl.Modified = false;
            }
        }
        protected override void OnParameterChanged(object parameter)
        {
            // A WordEditor parameter is handled here and not passed on to the base.
            if (parameter is WordEditor)
            {
                Load(parameter as WordEditor);
                return;
            }
            base.OnParameterChanged(parameter);
        }
        protected override Type GetObjectType()
        {
            return typeof(DocumentObject);
        }
        public override void Dispose()
        {
            if (screenShotService != null)
                screenShotService.Dispose();
            // The object is detached before the base disposal runs.
            ViewModelObject = null;
            base.Dispose();
        }


    }
}
