using System.Collections.Generic;
using DevExpress.ExpressApp.Workflow;
using DevExpress.Xpo;
using QuabeRa.Automation.Browser.BusinessObjects;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Automation.Core.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Collections;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Automation.BusinessObjects
{
    /// <summary>
    /// A stored automation script: its name, its XAML, whether it is active, and the page frames
    /// and elements it works on. The workflow server opens a host for each active script.
    /// </summary>
    public abstract class AutomationObjectBase : CalneMex, IAutomationDefinition, IWorkflowDefinition
    {
        private string name;
        private string xaml;
        private bool isActive;
        private int multipleRuns;
        private ISyncList<IHtmlFrame> htmlFrames;
        private ISyncList<IHtmlElement> htmlElements;

        protected AutomationObjectBase(Session session) : base(session)
        {
        }

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Xaml
        {
            get { return xaml; }
            set { SetProperty(ref xaml, value); }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { SetProperty(ref isActive, value); }
        }

        public int MultipleRuns
        {
            get { return multipleRuns; }
            set { SetProperty(ref multipleRuns, value); }
        }

        public bool CanCompile => !string.IsNullOrEmpty(Xaml);

        public bool CanCompileForDesigner => CanCompile;

        /// <summary>
        /// Only an active script with XAML gets a host.
        /// </summary>
        public bool CanOpenHost => IsActive && CanCompile;

        [Association("AutoScript-HtmlFrames")]
        public XPCollection<HtmlFrameObject> Frames => GetCollection<HtmlFrameObject>(nameof(Frames));

        [Association("AutoScript-HtmlElements")]
        public XPCollection<HtmlElementObject> Elements => GetCollection<HtmlElementObject>(nameof(Elements));

        public ISyncList<IHtmlFrame> HtmlFrames => htmlFrames ??= new XpoList<IHtmlFrame>(Frames);

        public ISyncList<IHtmlElement> HtmlElements => htmlElements ??= new XpoList<IHtmlElement>(Elements);

        /// <summary>
        /// The script's name without spaces, as the activity's display name.
        /// </summary>
        public string GetActivityTypeName() => (Name ?? string.Empty).Replace(" ", string.Empty);

        public IList<IStartWorkflowCondition> GetConditions() => new List<IStartWorkflowCondition>();

        public string GetUniqueId() => Oid.ToString();
    }
}
