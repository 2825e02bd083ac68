using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Modules.Browser.Interfaces;
using QuabeRa.Office.Browser;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.Modules.Browser.ViewModels
{
    /// <summary>
    /// The web-page document's view model (BrowserModule): the web view of its saved page, the
    /// page's links in a side list and its notes in a memo.
    /// </summary>
    public class BrowserWebPageViewModel : BrowserWebViewModel, IBrowserWebPageViewModel
    {
        private LinksControl linkControl;
        private MemoEdit noteControl;

        public BrowserWebPageViewModel()
        {
        }

        public BrowserWebPageViewModel(IModuleObject page) : base(page)
        {
        }

        public Control NoteControl
        {
            get
            {
                if (noteControl == null)
                {
                    noteControl = new MemoEdit { Text = BrowserPage?.Notes };
                    noteControl.Properties.ReadOnly = ReadOnly;
                    noteControl.TextChanged += (s, e) => BrowserPage.Notes = noteControl.Text;
                }
                return noteControl;
            }
        }

        public Control LinkControl
        {
            get
            {
                if (linkControl == null)
                {
                    linkControl = new LinksControl();
                    if (ReadOnly)
                        linkControl.SetReadOnly();
                    linkControl.EditSelectedLink += (s, e) => EditLink((BrowserPageLink)linkControl.SelectedLink);
                    linkControl.RemoveSelectedLink += (s, e) => RemoveLink();
                    InitializeLinks();
                }
                return linkControl;
            }
        }

        public bool IsLinkSelected => !ReadOnly && linkControl?.SelectedLink != null;

        public bool HasLinks => BrowserPage != null && BrowserPage.Links.Any();

        /// <summary>
        /// Offers the page in view as a new link; OK adds it to the saved page.
        /// </summary>
        public void AddLink()
        {
            var link = BrowserPage.Links.GetNewObject();
            link.Link = Address;
            link.Caption = Title;
            using (var dialog = new LinkDialog(link))
            {
                if (DialogHelper.GetDialogService(this).ShowDialog(dialog) == DialogResult.OK)
                {
                    BrowserPage.Links.Add(link);
                    Save();
                }
                else
                {
                    link.DeleteObject();
                }
            }
            InitializeLinks();
        }

        public void RemoveLink()
        {
            var link = linkControl?.SelectedLink as BrowserPageLink;
            if (link == null)
                return;
            BrowserPage.Links.Remove(link);
            link.DeleteObject();
            Save();
            InitializeLinks();
        }

        public void EditLink(BrowserPageLink link)
        {
            using (var dialog = new LinkDialog(link))
            {
                if (DialogHelper.GetDialogService(this).ShowDialog(dialog) == DialogResult.OK)
                {
                    Save();
                    InitializeLinks();
                }
            }
        }

        public void ClearLinks()
        {
            if (XtraMessageBox.Show("Would you like to remove all Links?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            foreach (var link in BrowserPage.Links.ToList())
            {
                BrowserPage.Links.Remove(link);
                link.DeleteObject();
            }
            Save();
            InitializeLinks();
        }

        private void InitializeLinks()
        {
            if (linkControl != null && BrowserPage != null)
                linkControl.Links = BrowserPage.Links.ToList<IUrlLink>();
        }

        protected override Type GetObjectType() { return typeof(BrowserPageObject); }
    }
}
