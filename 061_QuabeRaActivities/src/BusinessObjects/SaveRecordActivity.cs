/*
 * Saves one record by casting it to IDatabaseObject and calling its SaveChanges with true.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Save Record")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class SaveRecordActivity<T> : ObjectSpaceActivity<T> where T : class {
        [RequiredArgument]
        public InArgument<T> Record { get; set; }

        public SaveRecordActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            // The object space is fetched but not used for the save, because the record saves
            // itself.
            IMainObjectSpace objectSpace = GetObjectSpace(context);
            // A record that does not implement IDatabaseObject fails the cast on the next line. No
            // result is set.
            T record = Record.Get(context);

            ((IDatabaseObject)record).SaveChanges(true);
        }
    }
}
