using System;
using System.Activities;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using QuabeRa.Activities.Common;
using QuabeRa.Automation.Browser.BusinessObjects;
using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Automation.Core.Interfaces;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    /// <summary>
    /// Base of the actions on one element of the page. Key is the ObjectId of the element definition the designer
    /// stored with the script; the action runs once that definition is loaded from the script's object space.
    /// </summary>
    public abstract class ElementBaseActivity : WebBaseActivity
    {
        [Browsable(false)]
        public string Key { get; set; }

        /// <summary>The stored definition of the element: how to find it and the data it holds.</summary>
        protected IHtmlElement Element { get; private set; }

        /// <summary>The script the element definition belongs to.</summary>
        protected IAutomationDefinition Script { get; private set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var objectSpace = (IObjectSpace)context.Properties.Find(BaseSequenceActivity.ObjectSpacePropertyName);
            Guard.ArgumentNotNull(objectSpace, "IObjectSpace");

            var element = Guid.TryParse(Key, out Guid key) ? objectSpace.GetObjectByKey<HtmlElementObject>(key) : null;
            if (element == null)
                throw new Exception("Html Element Could Not Be Loaded it may have been deleted or Is Invalid");

            Element = element;
            Script = element.Script;
            RunActivity(context);
        }

        /// <summary>The action's work, once the element definition is loaded.</summary>
        protected virtual void RunActivity(NativeActivityContext context)
        {
        }

        /// <summary>The element on the browser's page (or in its frame) that the definition describes.</summary>
        protected PageElement GetElement()
        {
            HtmlElementItem found = Locate(Element);
            if (found == null)
                throw new Exception("No Html Element Matching Criteria Was Found.");
            return new PageElement(found, Browser);
        }

        /// <summary>The element on the page of the script's element definition with that html id; null when there is none.</summary>
        protected virtual HtmlElementItem GetElement(string elementId)
        {
            IHtmlElement element = elementId == null ? null : Script.HtmlElements.FirstOrDefault(c => c.Id == elementId);
            return element == null ? null : Locate(element);
        }

        private HtmlElementItem Locate(IHtmlElement element)
        {
            if (element.HtmlFrame != null)
                return Browser.GetFrameElement(Browser.GetFrame(element.HtmlFrame), element);
            return Browser.GetPageElement(element);
        }
    }
}
