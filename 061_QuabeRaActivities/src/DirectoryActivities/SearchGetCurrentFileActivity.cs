/*
 * A search step that outputs the FileItem returned by Search.GetFile() on the shared search item.
 */
using System.Activities.Presentation;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Current File")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SearchGetCurrentFileActivity : SearchBaseElementActivity
    {
        public OutArgument<FileItem> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            // The base lookup of the "Search" property must come before GetFile, since Search is
            // set only there.
            base.Execute(context);
            this.Result.Set(context, Search.GetFile());
        }
    }
}
