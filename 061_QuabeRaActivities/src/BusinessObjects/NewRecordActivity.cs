/*
 * Creates a new object of type T in the workflow's object space and returns it as the result.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("New Record")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class NewRecordActivity<T> : ObjectSpaceActivity<T> where T : class {
        public NewRecordActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            // The object space creates the object by Type, so it is cast to T. Nothing here saves
            // or commits it.
            object coll = GetObjectSpace(context).CreateObject(typeof(T));
            Result.Set(context, (T) coll);
        }
    }
}
