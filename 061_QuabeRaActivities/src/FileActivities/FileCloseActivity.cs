using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FileActivities
{
    [Activity("Close File")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileCloseActivity : NativeActivity
    {
        [RequiredArgument]
        public InArgument<FileItem> File { get; set; }

        public FileCloseActivity()
        {
            // The designer label comes from the Activity attribute.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        ///     Called when Execute is called on a wrapped leaf activity. Once the declared
        ///     Context is populated (by wrapping the execution or otherwise) its logic can
        ///     be executed.
        /// </summary>
        /// <param name="context"></param>
        protected override void Execute(NativeActivityContext context)
        {
            var file = File.Get(context);
            // Releases what Create New File opened, and returns no result.
            file.FileClose();
        }
    }
}
