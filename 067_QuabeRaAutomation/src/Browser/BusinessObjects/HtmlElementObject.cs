/*
 * Holds a persisted description of one HTML element, so the automation can find it again later.
 * The description records identifying attributes (id, text, alt, title, placeholder, name, tag,
 * type, value, for), XPath and CSS selectors, and extra data such as source, select options and
 * details. Persistent setters route through the base class's SetProperty, while Html is a plain
 * in-memory field. Each element links to its frame through the HtmlFrame-HtmlElements association,
 * whose other end is HtmlFrameObject.FrameElements, and to its owning script through
 * AutoScript-HtmlElements. The IHtmlFrame view forwards to Frame.
 */
using System;
using QuabeRa.Core.BusinessObjects;
using DevExpress.Xpo;
using System.ComponentModel;
using QuabeRa.Automation.BusinessObjects;
using QuabeRa.Automation.Core.Browser.BusinessObjects;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Automation.Browser.BusinessObjects
{
    public class HtmlElementObject : CalneMex, IHtmlElement, IDatabaseObject
    {

        private string id;
        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                SetProperty(ref id, value);
            }
        }

        private string text;
        /// <summary>
        /// Size(-1) maps the column with no length limit, so long visible text is kept whole.
        /// </summary>
        [Size(-1)]
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                SetProperty(ref text, value);
            }
        }

        private string altText;
        public string AltText
        {
            get
            {
                return altText;
            }
            set
            {
                SetProperty(ref altText, value);
            }
        }

        private string title;
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                SetProperty(ref title, value);
            }
        }

        private string placeHolder;
        public string PlaceHolder
        {
            get
            {
                return placeHolder;
            }
            set
            {
                SetProperty(ref placeHolder, value);
            }
        }

        private string name;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetProperty(ref name, value);
            }
        }

        private string tag;
        public string Tag
        {
            get
            {
                return tag;
            }
            set
            {
                SetProperty(ref tag, value);
            }
        }

        private string type;
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                SetProperty(ref type, value);
            }
        }

        private string value;
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                // this.value names the field, because the setter's implicit value parameter
                // shadows it.
                SetProperty(ref this.value, value);
            }
        }

        private string forValue;
        public string ForValue
        {
            get
            {
                return forValue;
            }
            set
            {
                SetProperty(ref forValue, value);
            }
        }

        private string html;
        /// <summary>
        /// NonPersistent keeps the captured markup out of the database; the setter assigns directly
        /// without SetProperty.
        /// </summary>
        [NonPersistent]
        public string Html
        {
            get { return html; }
            set
            {
                html = value;
            }
        }

        private string xpath;
        /// <summary>
        /// Unlimited size, since generated XPath expressions can be long.
        /// </summary>
        [Size(-1)]
        public string XPath
        {
            get
            {
                return xpath;
            }
            set
            {
                SetProperty(ref xpath, value);
            }
        }

        private string css;
        [Size(-1)]
        public string Css
        {
            get { return css; }
            set { SetProperty(ref css, value); }
        }


        private string source;
        /// <summary>
        /// The column is capped at 500 characters.
        /// </summary>
        [Size(500)]
        public string Source
        {
            get
            {
                return source;
            }
            set { SetProperty(ref source, value); }
        }

        private string selectOptions;
        /// <summary>
        /// The column is capped at 300 characters.
        /// </summary>
        [Size(300)]
        public string SelectOptions
        {
            get { return selectOptions; }
            set
            {
                SetProperty(ref selectOptions, value);
            }
        }

        private bool isMultiSelect;
        public bool IsMultiSelect
        {
            get
            {
                return isMultiSelect;
            }
            set
            {
                SetProperty(ref isMultiSelect, value);
            }
        }

        private string details;
        [Size(-1)]
        public string Details
        {
            get { return details; }
            set
            {
                SetProperty(ref details, value);
            }
        }


        private HtmlDataObject dataObject;

        public HtmlDataObject DataObject
        {
            get { return dataObject; }
            set
            {
                SetProperty(ref dataObject, value);
            }
        }

        /// <summary>
        /// The association name matches HtmlFrameObject.FrameElements, making this the many-side of
        /// that one-to-many link.
        /// </summary>
        [Association("HtmlFrame-HtmlElements")]
        public HtmlFrameObject Frame
        {
            get
            {
                return frame;
            }
            set
            {
                SetProperty(ref frame, value);
            }
        }

        HtmlFrameObject frame;
        public IHtmlFrame HtmlFrame
        {
            get
            {
                return Frame;
            }
            set
            {
                // The cast throws for any IHtmlFrame that is not an HtmlFrameObject; null passes
                // through and detaches the frame.
                Frame = (HtmlFrameObject)value;
            }
        }

        private AutomationObjectBase script;

        /// <summary>
        /// Links the element to the script that owns it; the name must match the counterpart on
        /// AutomationObjectBase.
        /// </summary>
        [Association("AutoScript-HtmlElements")]
        public AutomationObjectBase Script
        {
            get { return script; }
            set { SetProperty(ref script, value); }
        }

        public HtmlElementObject()
        {

        }

        /// <summary>
        /// The session-bound constructor that XPO uses when creating or loading stored instances.
        /// </summary>
        public HtmlElementObject(Session session) : base(session)
        {
        }
    }
}
