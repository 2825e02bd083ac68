/*
 * Lets derived activities reach the object space stored under the execution property
 * "AutomationObjectSpace", with one base that has a typed Result and one without. An enclosing
 * activity or host must add that property first.
 */
using System.Activities;
using DevExpress.ExpressApp.Utils;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Activities.BusinessObjects {
    public abstract class ObjectSpaceActivity<T> : NativeActivity<T> where T : class {

        protected IMainObjectSpace GetObjectSpace(NativeActivityContext context) {
            // Find returns null when nothing has this name, and the guard then throws naming
            // "IObjectSpace".
            IMainObjectSpace objectSpace = (IMainObjectSpace)context.Properties.Find("AutomationObjectSpace");

            Guard.ArgumentNotNull(objectSpace, "IObjectSpace");

            return objectSpace;
        }
    }

    public abstract class ObjectSpaceActivity : NativeActivity {

        protected IMainObjectSpace GetObjectSpace(NativeActivityContext context) {
            IMainObjectSpace objectSpace = (IMainObjectSpace)context.Properties.Find("AutomationObjectSpace");

            Guard.ArgumentNotNull(objectSpace, "IObjectSpace");

            return objectSpace;
        }
    }
}
