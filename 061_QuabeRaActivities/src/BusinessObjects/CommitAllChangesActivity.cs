/*
 * Saves all pending changes in the object space that the enclosing workflow registered, found
 * through the lookup in ObjectSpaceActivity, so it commits what earlier activities changed in that
 * space.
 */
using System.Activities;
using System.Activities.Presentation;
using DevExpress.ExpressApp;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Save All Changes")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class CommitAllChangesActivity : ObjectSpaceActivity {
        public CommitAllChangesActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            IObjectSpace objectSpace = GetObjectSpace(context);

            objectSpace.CommitChanges();
        }
    }
}
