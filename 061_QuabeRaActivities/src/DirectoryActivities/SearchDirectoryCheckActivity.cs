/*
 * A search step that sets Result to the Boolean from Search.IsDirectory() on the shared search
 * item.
 */
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Is Directory Check")]
    [ActivityDesignerOptions(AllowDrillIn = false)]

    public sealed class SearchDirectoryCheckActivity : SearchBaseElementActivity
    {
        public OutArgument<bool> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            // Calling the base first fills Search from the "Search" execution property before
            // IsDirectory is called on it.
            base.Execute(context);
            this.Result.Set(context, Search.IsDirectory());
        }
    }
}
