/*
 * A search step that passes a file name to Search.SaveLastError() and outputs its Boolean result.
 */
using System.Activities.Presentation;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Save Error File")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SearchSaveLastErrorActivity : SearchBaseElementActivity
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public OutArgument<bool> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            // Search is loaded from the execution property before the File argument is read and
            // the save is attempted.
            base.Execute(context);
            var fileName = File.Get(context);
            Result.Set(context, Search.SaveLastError(fileName));
        }
    }
}
