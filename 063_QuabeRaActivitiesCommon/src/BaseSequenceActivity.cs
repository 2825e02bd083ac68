/*
 * Opens per-run resources for a script and releases them however the run ends. Execute creates an
 * object space and turns off its locking check. It takes that space from the
 * TigerObjectSpaceProvider if the application has one, and from the application otherwise. It then
 * publishes the object space and the browser from TypeRepository as execution properties, so
 * nested activities can find them, and emits a tracking record holding the browser. Cancel, Abort
 * and child completion each close the browser, dispose the object space and then call the Dispose
 * hook.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Workflow.Activities;
using System.Activities;
using System.Activities.Tracking;
using System.Linq;
using QuabeRa.Core;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.Providers;
using QuabeRa.Utils;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Activities.Common
{
    public class BaseSequenceActivity : NoPersistScope
    {
        public const string ObjectSpacePropertyName = "AutomationObjectSpace";

        public IObjectSpace ObjectSpace { get; set; }

        private IAutomationBrowser activeBrowser;

        protected override void Execute(NativeActivityContext context)
        {
            // Matches the provider type exactly, so a subclass of TigerObjectSpaceProvider is not
            // picked; the cast below assumes this provider creates a TigerObjectSpace and throws
            // otherwise.
            var provider = TypeRepository.GetItem<IApplicationObjectSpace>().ObjectSpaceProviders.FirstOrDefault(c => c.GetType() == typeof(TigerObjectSpaceProvider));
            if (provider != null)
            {
                ObjectSpace = provider.CreateObjectSpace();
                ((TigerObjectSpace)ObjectSpace).PersistentObjectSpace.LockingCheckEnabled = false;
            }
            else
            {
                ObjectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace();
                ((XPObjectSpace)ObjectSpace).LockingCheckEnabled = false;
            }

            context.Properties.Add(ObjectSpacePropertyName, ObjectSpace);

            var browser = TypeRepository.GetItem<IAutomationBrowser>();
            activeBrowser = browser;

            context.Properties.Add("Browser", browser);

            var record = new CustomTrackingRecord("Browser Activity");
            record.Data.Add("Browser", browser);

            context.Track(record);

            base.Execute(context);
        }

        protected override void Cancel(NativeActivityContext context)
        {
            base.Cancel(context);

            CloseBrowser(context.Properties.Find("Browser") as IAutomationBrowser);
            CloseObjectSpace(context.Properties.Find(ObjectSpacePropertyName) as IObjectSpace);

            Dispose();
        }

        protected override void Abort(NativeActivityAbortContext context)
        {
            base.Abort(context);

            // NativeActivityAbortContext exposes no execution properties, so Abort uses the fields
            // set in Execute instead of looking the resources up.
            CloseBrowser(activeBrowser);
            CloseObjectSpace(ObjectSpace);

            Dispose();
        }

        protected override void OnChildActivitiesExecutionCompleted(NativeActivityContext context)
        {
            base.OnChildActivitiesExecutionCompleted(context);

            CloseBrowser(context.Properties.Find("Browser") as IAutomationBrowser);
            CloseObjectSpace(context.Properties.Find(ObjectSpacePropertyName) as IObjectSpace);

            Dispose();
        }

        private void CloseBrowser(IAutomationBrowser browser)
        {
            if (browser != null)
            {
                browser.Close();
            }
        }

        private void CloseObjectSpace(IObjectSpace os)
        {
            if (os != null)
            {
                os.Dispose();
            }
        }

        /// <summary>
        /// Empty hook called last on cancel, abort and completion, after the browser and object
        /// space are already closed; override it to release further resources.
        /// </summary>
        public virtual void Dispose()
        {

        }
    }
}
