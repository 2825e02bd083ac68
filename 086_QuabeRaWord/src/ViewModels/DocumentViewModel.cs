/*
 * Adds page links to the Word document view model. Each link is a DocumentPageLink in
 * Document.Links, tagged with the page it belongs to. A PageLinkService, created in
 * RegisterServices once Load has set the editor, tracks the selected link and a LinksChanged flag.
 * Adding, editing and removing a link each go through LinkDialog or the selection, then save and
 * redraw the current page's links. ClearLinks only marks the links as changed, so the removal is
 * saved through NeedSave later. Members that use the link service need Load to have run first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Word.Services;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.Word.Interfaces;
using QuabeRa.Core.BusinessObjects;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
namespace QuabeRa.Word.ViewModels
{
    public class DocumentViewModel : DocumentViewModelBase, IDocumentViewModel, IPageLinks, IModuleDetailViewModel, IWordModuleViewModel
    {
        /// <summary>
        /// Stays null until RegisterServices runs; RemoveLink, EditLink and LinkControl read it
        /// without checking.
        /// </summary>
        PageLinkService linkService;
        public DocumentViewModel() { }
        public DocumentViewModel(IModuleObject document) : base(document) { }
        public override bool NeedSave
        {
            get
            {
                // Pending link changes count as unsaved even when the text itself is unchanged.
                if (linkService != null && linkService.LinksChanged)
                    return true;
                return base.NeedSave;
            }
        }
        protected override void RegisterServices()
        {
            base.RegisterServices();
            // Built over the editor that Load stored; every call to RegisterServices makes a new
            // service.
            linkService = new PageLinkService(RichEditControl, this);
        }
        public bool IsLinkSelected
        {
            get
            {
                if (linkService == null)
                    return false;
                return linkService.SelectedLink != null;
            }
        }
        public void AddLink()
        {
            var link = new DocumentPageLink(this.Document.Session);
            using (LinkDialog diag = new LinkDialog(link))
            {
                if (ShowDialog(diag) == DialogResult.OK)
                {
                    // The page is stamped only after OK, using the page shown when the dialog
                    // closes.
                    link.PageNo = this.CurrentPageIndex;
                    Document.Links.Add(link);
                    // Saving first stores the new link, and the reinitialisation then redraws the
                    // links for the page in view.
                    Save();
                    linkService.InitializeLinks(CurrentPageIndex);
                }
            }
        }
        public void RemoveLink()
        {
            DocumentPageLink link = linkService.SelectedLink;
            if (link != null)
            {
                Document.Links.Remove(link);
                // The link is taken out of the collection and also deleted as an object, so it is
                // not left behind in storage.
                link.DeleteObject();
                Save();
                linkService.InitializeLinks(CurrentPageIndex);
            }           
        }
        public void EditLink(DocumentPageLink link)
        {            
            using (LinkDialog diag = new LinkDialog(link))
            {
                if (ShowDialog(diag) == DialogResult.OK)
                {
                    linkService.InitializeLinks(CurrentPageIndex);
                    Save();
                }
            }
        }
        public bool HasLinks
        {
            get { return Document.Links.Count > 0; }
        }
        public void ClearLinks()
        {
            if (XtraMessageBox.Show("Would you like to remove all links?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // ToList takes a copy, because removing from Document.Links while looping over it
                // directly would change the collection being enumerated.
                foreach (DocumentPageLink link in Document.Links.ToList())
                {
                    link.DeleteObject();
                    Document.Links.Remove(link);
                }
                // Nothing is saved here; setting LinksChanged makes NeedSave return true, so the
                // removal is saved on the next save or close.
                linkService.LinksChanged = true;
            }
        }
        public IList<IUrlLink> GetPageLinks(int index)
        {
            List<IUrlLink> links = new List<IUrlLink>();
            // Picks links by page index, the same numbering as CurrentPageIndex; for example, with
            // links on pages 0, 2 and 2, index 2 returns two links and index 1 returns an empty
            // list.
            foreach (DocumentPageLink link in Document.Links.Where(c=>c.PageNo == index).ToList())
                links.Add(link);
            return links;
        }
        public Control LinkControl
        {
           get { return linkService.Control; }
        }
        public override void Dispose()
        {
            if (linkService != null)
                linkService.Dispose();
            base.Dispose();
        }
    }
}
