using DevExpress.ExpressApp;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Word.BusinessObjects;
using QuabeRa.Word.Controls;
using QuabeRa.Word.Interfaces;
using QuabeRa.Word.Services;

namespace QuabeRa.Word.ViewModels
{
    /// <summary>
    /// Module view model for documents with page links, tying the rich edit control, the link
    /// service and the base persistence together.
    /// </summary>
    public class WordModuleViewModel : DocumentBaseViewModel, IWordModuleViewModel
    {
        private RichEditControl richEditControl;
        private PageLinkService linkService;

        public WordModuleViewModel()
        {
            
        }

        public WordModuleViewModel(DocumentObject document) : 
            base(document)
        {
            
        }

        public DocumentObject ViewModelDocument
        {
            get { return ViewModelObject as DocumentObject; }
        }

        /// <summary>
        /// Assumes the active view is page based; other views make this cast throw.
        /// </summary>
        public int CurrentPageIndex
        {
            get  { return ((PageBasedRichEditView)richEditControl.ActiveView).CurrentPageIndex; }
        }

        /// <summary>
        /// Runs only once per instance; the service container is cleared before the link service is
        /// created so earlier registrations do not remain.
        /// </summary>
        protected virtual void RegisterServices()
        {
            if (linkService == null)
            {
                ServiceContainer.Clear();
                linkService = new PageLinkService(richEditControl, this);
            }
        }
        
        public void InitializeRichEdit(RichEditControl control)
        {
            richEditControl = control;
            
        }
        
        public override bool NeedSave
        {
            get
            {
                // Check if the rich edit content has changed
                if (richEditControl != null && ViewModelDocument.Content != richEditControl.RtfText)
                {
                    return true;
                }
                
                // Check if the links have changed.
                if (linkService != null && linkService.LinksChanged)
                {
                    return true;
                }

                // Falls back to the base check, which covers changes made outside the editor and
                // links.
                return base.NeedSave;
            }
        }

        public override void Save()
        {
            // Editor text must be copied into the document before the base save, or editor edits
            // are not persisted.
            ViewModelDocument.Content = richEditControl.RtfText;
            
            base.Save();
        }

        public override void Delete()
        {
            if (XtraMessageBox.Show("Would you like to delete the current document?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                base.Delete();
            }
        }

        public string Content
        {
            get
            {
                if (ViewModelDocument == null)
                {
                    return string.Empty;
                }

                return ViewModelDocument.Content;
            }
            set
            {
                ViewModelDocument.Content = value;
                RaisePropertyChanged("Content");
            }
        }

        #region Links

        /// <summary>
        /// True if the current link is not null, otherwise false.
        /// </summary>
        public bool IsLinkSelected
        {
            get
            {
                if (linkService == null)
                {
                    return false;
                }

                return linkService.SelectedLink != null;
            }
        }
        
        /// <summary>
        /// Adds a new Link to the current document.
        /// </summary>
        public void AddLink()
        {
            // The link is created in the document's session so it is saved together with the
            // document.
            DocumentPageLink link = new DocumentPageLink(ViewModelDocument.Session);

            using (LinkDialog dlg = new LinkDialog(link))
            {
                if (ShowDialog(dlg) == DialogResult.OK)
                {
                    // The link is tied to the page showing when the dialog is accepted; cancelling
                    // leaves the new link unattached to the document.
                    link.PageNo = CurrentPageIndex;
                    ViewModelDocument.Links.Add(link);
                    // Rebuilding the links for the current page refreshes what is shown for that
                    // page.
                    linkService.InitializeLinks(CurrentPageIndex);
                }
            }
        }

        /// <summary>
        /// Removes the current link from the document.
        /// </summary>
        public void RemoveLink()
        {
            DocumentPageLink link = linkService.SelectedLink;
            if (link != null)
            {
                ViewModelDocument.Links.Remove(link);
                link.Delete();
                linkService.InitializeLinks(CurrentPageIndex);
            }
        }

        /// <summary>
        /// Allows the user to edit a specific link.
        /// </summary>
        public void EditLink(DocumentPageLink link)
        {
            using (LinkDialog dlg = new LinkDialog(link))
            {
                if (ShowDialog(dlg) == DialogResult.OK)
                {
                    linkService.InitializeLinks(CurrentPageIndex);
                }
            }
        }

        /// <summary>
        /// True if the list has at least one item.
        /// </summary>
        public bool HasLinks
        {
            get { return ViewModelDocument.Links.Count > 0; }
        }

        /// <summary>
        /// Removes all of the links for the current document.
        /// </summary>
        public void ClearLinks()
        {
            if (XtraMessageBox.Show("Would you like to remove all links?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // ToList takes a snapshot first, because removing from the Links collection while
                // enumerating it directly would fail.
                foreach (DocumentPageLink link in ViewModelDocument.Links.ToList())
                {
                    link.Delete();
                    ViewModelDocument.Links.Remove(link);
                }
                // Marks the links as changed so NeedSave reports unsaved changes after clearing.
                linkService.LinksChanged = true;
            }
        }
        
        /// <summary>
        /// Returns the list of links for the specified page.
        /// </summary>
        public IList<DocumentPageLink> GetPageLinks(int index)
        {
            // Page numbers match the zero-based CurrentPageIndex stored when a link is added.
            List<DocumentPageLink> list = ViewModelDocument.Links.Where(c => c.PageNo == index).ToList();
            if (list == null)
            {
                list = new List<DocumentPageLink>();
            }
            
            return list;
        }

        public Control LinkControl
        {
            get { return linkService.Control; }
        }

        /// <summary>
        /// A RichEditControl parameter replaces the editor in use; every other parameter goes to
        /// the base handling.
        /// </summary>
        protected override void OnParameterChanged(object parameter)
        {
            if (parameter is RichEditControl)
            {
                richEditControl = parameter as RichEditControl;
            }
            else
            {
                base.OnParameterChanged(parameter);    
            }
        }

        #endregion
        
        #region Base ModuleViewModel Implementations

        protected override Type GetObjectType()
        {
            return typeof(DocumentObject);
        }
        
        #endregion
    }
}
