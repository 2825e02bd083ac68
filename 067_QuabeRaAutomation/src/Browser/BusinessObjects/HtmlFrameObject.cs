/*
 * Holds a persisted description of an HTML frame (id, name, title, XPath, CSS, source) that owns
 * the element records found inside it. FrameElements is the aggregated one-side of the
 * HtmlFrame-HtmlElements association, whose many-side is HtmlElementObject.Frame. The IHtmlFrame
 * view exposes that same collection through an XpoList wrapper, which is built on first access and
 * reused afterwards. Html holds markup in memory only.
 */
using QuabeRa.Core.BusinessObjects;
using DevExpress.Xpo;
using QuabeRa.Automation.BusinessObjects;
using QuabeRa.Core.Collections;
using QuabeRa.Data.Interfaces;
using System.ComponentModel;
using QuabeRa.Automation.Browser.Interfaces;

namespace QuabeRa.Automation.Browser.BusinessObjects
{
    public class HtmlFrameObject : CalneMex, IHtmlFrame, IDatabaseObject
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

        private string xpath;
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
            get
            {
                return css;
            }
            set
            {
                SetProperty(ref css, value);
            }
        }

        private string source;
        [Size(500)]
        public string Source
        {
            get
            {
                return source;
            }
            set { SetProperty(ref source, value); }
        }

        private string html;
        [NonPersistent]
        public string Html
        {
            get
            {
                return html;
            }
            set
            {
                html = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides the collection from property grids; Aggregated makes the elements
        /// part of this frame, so deleting the frame deletes them too.
        /// </summary>
        [Browsable(false)]
        [Association("HtmlFrame-HtmlElements"), Aggregated]
        public XPCollection<HtmlElementObject> FrameElements
        {
            get
            {
                // The string passed must equal the property name for XPO to resolve the
                // association.
                return GetCollection<HtmlElementObject>("FrameElements");
            }
        }

        private ISyncList<IHtmlElement> htmlElements;
        ISyncList<IHtmlElement> IHtmlFrame.HtmlElements
        {
            get
            {
                // Created lazily once; later reads return the same wrapper over FrameElements.
                if (htmlElements == null)
                {
                    htmlElements = new XpoList<IHtmlElement>(FrameElements);
                }

                return htmlElements;
            }
        }

        private AutomationObjectBase script;

        [Association("AutoScript-HtmlFrames")]
        public AutomationObjectBase Script
        {
            get { return script; }
            set { SetProperty(ref script, value); }
        }



        /// <summary>
        /// Only a session constructor exists, so instances are always bound to an XPO session.
        /// </summary>
        public HtmlFrameObject(Session session) : base(session)
        {
        }
    }
}
