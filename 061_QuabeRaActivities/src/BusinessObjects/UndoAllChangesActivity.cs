/*
 * Discards pending changes in the workflow's object space by calling Rollback with true. It takes
 * no arguments and sets no result.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Undo All Changes")]
    [System.Activities.Presentation.DefaultTypeArgument(typeof(string))]
    public sealed class UndoAllChangesActivity : ObjectSpaceActivity {
        public UndoAllChangesActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            IMainObjectSpace objectSpace = GetObjectSpace(context);
            objectSpace.Rollback(true);
        }
    }
}
