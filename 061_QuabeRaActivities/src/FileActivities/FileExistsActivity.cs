using System.Activities;
using System.Activities.Presentation;
using System.IO;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FileActivities
{
    [Activity("File Exists Check")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileExistsActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public FileExistsActivity()
        {
            // The designer label is read from the Activity attribute.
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

            // A static check on the path, so no item has to exist or be opened.
            Result.Set(context, FileItem.FileExists(file));
        }
    }
}
