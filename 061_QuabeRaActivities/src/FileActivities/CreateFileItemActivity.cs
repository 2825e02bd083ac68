using System.Activities;
using System.Activities.Presentation;
using System.IO;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FileActivities
{
    [Activity("Create New File")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class CreateFileItemActivity : NativeActivity<FileItem>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        public CreateFileItemActivity()
        {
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

            // The file is created only when missing, and an existing file is never truncated; the
            // stream from Create is closed at once so the reopen below does not clash with it.
            if (!System.IO.File.Exists(file))
            {
                System.IO.File.Create(file).Close();
            }

            var newFile = new FileItem(file);
            // The returned item is already open, so a later Close File step is needed to release
            // it.
            newFile.OpenForReadWrite();
            Result.Set(context, newFile);
        }
    }
}
