/*
 * A search step that writes Search.FileSize() to an int Result.
 */
using System.Activities.Presentation;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("File Size")]
    [ActivityDesignerOptions(AllowDrillIn = false)]

    public sealed class SearchFileSizeActivity : SearchBaseElementActivity
    {
        public OutArgument<int> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            // The base call comes first so Search is loaded; without an enclosing search property
            // Search stays null and the FileSize call throws.
            base.Execute(context);
            this.Result.Set(context, Search.FileSize());
        }
    }
}
