/*
 * A search step that returns the DirectoryItem given by Search.GetDirectory() on the shared search
 * item.
 */
using System.Activities.Presentation;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Current Directory")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SearchGetCurrentDirectoryActivity : SearchBaseElementActivity
    {
        public OutArgument<DirectoryItem> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            // Loads Search from the execution property first; GetDirectory is only called after
            // that lookup.
            base.Execute(context);
            this.Result.Set(context, Search.GetDirectory());
        }
    }
}
