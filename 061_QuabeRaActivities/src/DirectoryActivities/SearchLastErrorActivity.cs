/*
 * A search step that outputs the string from Search.LastError() on the shared search item.
 */
using System.Activities.Presentation;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Get Last Error")]
    [ActivityDesignerOptions(AllowDrillIn = false)]

    public sealed class SearchLastErrorActivity : SearchBaseElementActivity
    {
        public OutArgument<string> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            // Search has no value until this base call sets it from the execution property.
            base.Execute(context);
            this.Result.Set(context, Search.LastError());
        }
    }
}
