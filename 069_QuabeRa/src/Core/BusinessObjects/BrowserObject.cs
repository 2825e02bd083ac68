/*
 * Persists a browser element as an XPO object that holds one URL and an optional reference to a
 * single FormObject. Both properties go through SetPropertyValue, so every change raises XPO's
 * change notification. Deferred deletion marks a deleted row instead of removing it at once.
 */
using System.ComponentModel;

using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.BusinessObjects
{
    [DesignerObject]
    [MemberDesignTimeVisibility(true)]
    [OptimisticLocking(false)]
    [Browsable(true)]
    [DeferredDeletion(true)]
    public class BrowserObject : CalneMex, IStaticBrowserObject, IStaticBrowser
    {
        private string _URL;
        private FormObject _Form;
        public BrowserObject(Session session) : base(session) { }        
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
        /// <summary>
        /// XPO pairs the two ends of a relationship by this exact name, so renaming it on one side
        /// alone breaks the link. Setting Form also places this browser in that form's side of the
        /// relationship.
        /// </summary>
        [Association("Form-Browser")]
        public FormObject Form
        {
            get
            {
                return _Form;
            }
            set
            {
                SetPropertyValue("Form", ref _Form, value);
            }
        }
    }
}
