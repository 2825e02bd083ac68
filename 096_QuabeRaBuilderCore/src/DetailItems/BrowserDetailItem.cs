/*
 * Provides a detail-view item that shows a web page in an embedded WebBrowser control. The
 * constructor finds the custom business object whose name, with spaces removed, matches the view's
 * class name. It then picks that object's Browser entry whose Oid appears in the item's ID
 * attribute. CreateControlCore navigates to that entry's URL and returns the control, or returns
 * null when no entry matched.
 */
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using QuabeRa.Builder.Core.Builder;
using QuabeRa.Builder.Core.BusinessObjects;

namespace QuabeRa.Builder.Core.DetailItems {
    [DetailViewItemName("BrowserItem")]
    public class BrowserDetailItem : DetailViewItem {
        private WebBrowser webBrowser;
        private Browser boBrowser;

        public BrowserDetailItem(Type classType, DictionaryNode info) : base(info, classType) {
            foreach (BO bo in SoftwareSingleton.Software.CustomObjects) {
                if (classType.Name == bo.BOName.Replace(" ", "")) {
                    if (bo.Browser.Count > 0) {
                        SetBrowser(bo);
                    }
                    break;
                }
            }
        }
        
        private void SetBrowser(BO bo) {
            foreach (Browser browser in bo.Browser) {
                // Matching is by substring, and the loop does not stop, so when several Oids occur
                // in the ID the last match is kept.
                if (Info.GetAttribute("ID").Value.IndexOf(browser.Oid.ToString()) >= 0) {
                    boBrowser = browser;
                    webBrowser = new WebBrowser();
                    webBrowser.ScriptErrorsSuppressed = true;
                }
            }
        }
        
        protected override object CreateControlCore() {
            if (boBrowser == null) {
                return null;
            } else {
                if (boBrowser.URL != null) {
                    webBrowser.Url = new Uri(boBrowser.URL);
                }
                return webBrowser;
            }
        }
    }
}
