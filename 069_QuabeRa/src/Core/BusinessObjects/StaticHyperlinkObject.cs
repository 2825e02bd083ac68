/*
 * Persists a hyperlink caption and URL that can be linked to forms of four kinds. XPO keeps each
 * collection in step with the form-side end of the same name, so linking from either side updates
 * both. Deletion removes the row at once rather than marking it, unlike the two browser classes.
 */
using System.ComponentModel;

using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Core.BusinessObjects
{
    /// <summary>
    /// Hyperlink element that can be shared by plain, web database, web API and REST forms through four
    /// separate many-to-many associations.
    /// </summary>
    [DesignerObject]
    [MemberDesignTimeVisibility(true)]
    [OptimisticLocking(false)]
    [Browsable(true)]
    [DeferredDeletion(false)]
    public class StaticHyperlinkObject : CalneMex, IStaticHyperlinkObject, IStaticHyperlink
    {
        public StaticHyperlinkObject(Session session) : base(session) { }        
        string _HyperlinkCaption;
        string _HyperlinkURL;
        /// <summary>
        /// GetCollection finds the collection member by the string passed in. That string must
        /// equal the property name, or XPO cannot find the member.
        /// </summary>
        [Association("Form-Hyperlinks")]
        public XPCollection<FormObject> Form
        {
            get
            {
                return GetCollection<FormObject>("Form");
            }
        } 
        [Association("DataForm-Hyperlinks")]
        public XPCollection<WebDatabaseFormObject> DataForm
        {
            get
            {
                return GetCollection<WebDatabaseFormObject>("DataForm");
            }
        }
        [Association("RestForm-Hyperlinks")]
        public XPCollection<RestFormObject> RestForm
        {
            get
            {
                return GetCollection<RestFormObject>("RestForm");
            }
        }
        [Association("WebDataForm-Hyperlinks")]
        public XPCollection<WebDataFormObject> WebDataForm
        {
            get
            {
                return GetCollection<WebDataFormObject>("WebDataForm");
            }
        }
        /// <summary>
        /// Caption and URL are stored as plain strings with no validation rule, so either may be
        /// left empty.
        /// </summary>
        public string HyperlinkCaption
        {
            get
            {
                return _HyperlinkCaption;
            }
            set
            {
                SetPropertyValue("HyperlinkCaption", ref _HyperlinkCaption, value);
            }
        }
        public string HyperlinkURL
        {
            get
            {
                return _HyperlinkURL;
            }
            set
            {
                SetPropertyValue("HyperlinkURL", ref _HyperlinkURL, value);
            }
        }
    }
}
