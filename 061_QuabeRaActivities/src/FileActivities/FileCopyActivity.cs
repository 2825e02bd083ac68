using System.Activities;
using System.Activities.Presentation;
using System.IO;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FileActivities
{
    [Activity("Copy File")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileCopyActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<FileItem> File { get; set; }

        [RequiredArgument]
        public InArgument<string> New { get; set; }

        public InArgument<bool> Overwrite { get; set; }

        public FileCopyActivity()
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
            var newFile = New.Get(context);
            // An unbound Overwrite reads as false, the opposite of the default in the path-based
            // copy.
            var overwrite = Overwrite.Get(context);

            Result.Set(context, file.FileCopy(newFile, overwrite));
        }
    }
}
