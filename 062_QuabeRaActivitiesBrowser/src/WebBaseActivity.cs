/*
 * Holds the base for browser activities and a few helpers. WebBaseActivity's Execute looks for the
 * browser the workflow context exposes as "Browser". When there is none, InitializeBrowser builds
 * one from the stored BrowserSession for this endpoint, and Execute throws if there is still none.
 * The activities here that override Execute call base.Execute first and then use Browser. The
 * GetOut, SetIn and GetIn helpers convert values between arguments and strings. The second
 * namespace holds the sequence that the scrape activities run as Body, and a loop over WebData
 * rows.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Markup;
using DevExpress.Xpo;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Base;
using QuabeRa.Automation.Browser.Constants;
using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Automation.Core.Browser;
using QuabeRa.Automation.Core.Browser.Elements;
using QuabeRa.Data.Database;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Browser
{
    [ActivityAttribute("Switch Window")]
    public class WebBaseActivity : NativeActivity
    {
        /// <summary>
        /// Set on each Execute, from the context or from CreateBrowser, and returned to derived
        /// activities by Browser; it is null before Execute runs.
        /// </summary>
        private IAutoBrowser browser;

        public WebBaseActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected IAutoBrowser Browser
        {
            get
            {
                return browser;
            }
        }

        protected override void Execute(NativeActivityContext context)
        {
            // A browser made by CreateBrowser is stored only in this field; this method does not
            // add it to context.Properties.
            browser = context.Properties.Find("Browser") as IAutoBrowser;
            // This runs between the lookup and the null check, so an override can change whether a
            // browser is created. SetBrowserProxyActivity overrides it to do nothing, so that
            // activity fails when the context has no browser.
            InitializeBrowser();
            if (browser == null)
                throw new Exception("Browser is Missing or not Initialized");
        }

        protected virtual void InitializeBrowser()
        {
            if (browser == null)
                browser = CreateBrowser();
        }

        private IAutoBrowser CreateBrowser()
        {
            IAutoBrowser browser;

            BrowserSession session = GetSession();
            // The session's stored browser type is cast to BrowserType. The proxy is null when the
            // session has none or its Server is empty.
            BrowserType browserType = ((BrowserType)session.BrowserType);
            BrowserProxy proxy = GetProxy(session);

            browser = new AutomationBrowser(browserType, proxy);
            // The window is sized to 1920 by 1080 and set to the default window type before the
            // session URL is loaded.
            browser.Resize(1920, 1080);
            browser.ToggleWindow(WindowType.Default);
            browser.GoToPage(session.Url);
            return browser;
        }

        private BrowserSession GetSession()
        {
            // The session is the row whose ObjectId equals EndPoint.PublicID. A missing row throws
            // here, so no default browser is opened.
            BrowserSession session = XpoDefault.Session.FindObject<BrowserSession>(Constants.CriteriaEqual.Create("ObjectId", EndPoint.PublicID));

            if (session == null)
                throw new Exception("Browser Session Could Not Be Loaded it may have been deleted or Is Invalid");

            return session;
        }

        private BrowserProxy GetProxy(BrowserSession session)
        {
            Proxy proxy = session.Proxy;

            if (proxy == null || proxy.Server.IsNullOrEmpty())
                return null;

            return new BrowserProxy(proxy.Server, proxy.Username, proxy.Password);
        }

        protected string GetOut(object value)
        {
            // Null becomes an empty string, so callers always get a string.
            return value == null ? string.Empty : value.ToString();
        }

        protected string GetOut(ICustomProperty value)
        {
            // A property that IsNull reports as null and a property with a null Value both give an
            // empty string.
            if (value.IsNull())
                return string.Empty;

            return value.Value == null ? string.Empty : value.Value.ToString();
        }

        protected string GetOut(ObjectDataObject value)
        {
            return value == null ? string.Empty : value.GetDisplayValue();
        }

        protected string SetIn(string value)
        {
            // An empty string becomes null, so "" and null are passed on alike.
            return string.IsNullOrEmpty(value) ? null : value;
        }

        protected string SetIn(XPLiteObject value)
        {
            if (value == null)
                return null;

            // Reads the custom property "Value" as a string, with null as the fallback passed to
            // GetCustomProperty.
            return value.GetCustomProperty<string>("Value", null);
        }

        protected List<string> GetIn(string value)
        {
            // Null or empty input gives an empty list. Any other value is split on commas without
            // trimming, so "a, b" gives "a" and " b".
            if (string.IsNullOrEmpty(value))
                return new List<string>();

            return value.Split(',').ToList();
        }
    }
}

namespace QuabeRa.Activities.Browser.BrowserActivities
{
    /// <summary>
    /// A SequenceActivity that, each time it runs, schedules Condition and then the base sequence's
    /// work. When Condition yields true, it sets to true the variable named IsCancelled in its own
    /// Variables, if that variable exists.
    /// </summary>
    public class WebPageNextSequenceActivity : SequenceActivity
    {
        private CompletionCallback<bool> onConditionComplete;
        private bool isCancelled;

        [DefaultValue(null)]
        [DependsOn("Variables")]
        public Activity<bool> Condition { get; set; }

        public WebPageNextSequenceActivity()
        {
            DisplayName = "Sequence";
        }

        protected override void Execute(NativeActivityContext context)
        {
            if (!isCancelled)
            {
                ScheduleCondition(context);
                base.Execute(context);
            }
        }

        private void ScheduleCondition(NativeActivityContext context)
        {
            // The callback delegate is created once and reused on later runs.
            onConditionComplete ??= OnConditionComplete;
            context.ScheduleActivity(Condition, onConditionComplete);
        }

        private void OnConditionComplete(NativeActivityContext context, ActivityInstance completedInstance, bool result)
        {
            if (!result)
                return;

            // The variable is looked up by name among this sequence's own Variables; if there is
            // no such variable, a true result has no effect.
            System.Activities.Variable isCancelledVariable = Variables.FirstOrDefault(c => c.Name == "IsCancelled");
            if (isCancelledVariable != null)
                isCancelledVariable.Set(context, true);
        }
    }

    /// <summary>
    /// A ForEachActivity over WebDataRow items. Its ScheduleAction passes on the Current row of the
    /// enumerator stored in valueEnumerator instead of the argument it receives.
    /// </summary>
    [ActivityAttribute("Loop Html Data")]
    public class WebDataLoopActivity : ForEachActivity<WebDataRow>
    {
        [RequiredArgument]
        public InArgument<WebDataCollection> Data { get; set; }

        protected override void ScheduleAction(NativeActivityContext context, WebDataRow argument)
        {
            IEnumerator<WebDataRow> data = valueEnumerator.Get(context);
            base.ScheduleAction(context, data.Current);
        }
    }
}
