/*
 * Persists an embedded browser URL that can be linked to forms of four kinds through named
 * association collections. BrowserObject, by contrast, has a single Form reference that ties it to
 * one form. Both classes implement the same two browser interfaces, so code using those interfaces
 * treats them alike. Deferred deletion marks deleted rows instead of removing them at once.
 */
using System.ComponentModel;

using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.BusinessObjects
{
    /// <summary>
    /// Embedded browser that can be shared: each association is many-to-many, so one instance can
    /// appear on many forms of each of the four kinds.
    /// </summary>
    [DesignerObject]
    [MemberDesignTimeVisibility(true)]
    [OptimisticLocking(false)]
    [Browsable(true)]
    [DeferredDeletion(true)]
    public class WebBrowserObject : CalneMex, IStaticBrowserObject, IStaticBrowser
    {
        public WebBrowserObject(Session session) : base(session) { }        
        string _URL;
        /// <summary>
        /// These association names differ from BrowserObject's "Form-Browser", so a form's links to
        /// the two browser classes are kept as separate relationships.
        /// </summary>
        [Association("Form-WebBrowsers")]
        public XPCollection<FormObject> Form
        {
            get
            {
                return GetCollection<FormObject>("Form");
            }
        }
        [Association("DataForm-WebBrowsers")]
        public XPCollection<WebDatabaseFormObject> DataForm
        {
            get
            {
                return GetCollection<WebDatabaseFormObject>("DataForm");
            }
        }
        [Association("RestForm-WebBrowsers")]
        public XPCollection<RestFormObject> RestForm
        {
            get
            {
                return GetCollection<RestFormObject>("RestForm");
            }
        }
        [Association("WebDataForm-WebBrowsers")]
        public XPCollection<WebDataFormObject> WebDataForm
        {
            get
            {
                return GetCollection<WebDataFormObject>("WebDataForm");
            }
        }
        /// <summary>
        /// URL is the only stored value on this class, and nothing here validates it.
        /// </summary>
        public string URL
        {
            get
            {
                return _URL;
            }
            set
            {
                SetPropertyValue("URL", ref _URL, value);
            }
        }
    }
}
