/*
 * A search step that outputs Search.CurrentPath() from the enclosing container's search item.
 */
using System.Activities.Presentation;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Get Current Path")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SearchCurrentPathActivity : SearchBaseElementActivity
    {
        public OutArgument<string> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            // base.Execute must run first; it loads Search from the execution property, and Search
            // has no value before that.
            base.Execute(context);
            this.Result.Set(context, Search.CurrentPath());
        }
    }
}
