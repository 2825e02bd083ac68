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
    public sealed class FileCopyFromPathActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<string> File { get; set; }

        [RequiredArgument]
        public InArgument<string> New { get; set; }

        /// <summary>
        /// Plain string rather than a bool argument, so it is set at design time.
        /// </summary>
        public string Overwrite { get; set; }

        public FileCopyFromPathActivity()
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
            // Builds an item from the path without opening it, unlike Create New File.
            var file = new FileItem(File.Get(context));
            var newFile = New.Get(context);
            // An unset Overwrite means true, so an existing target is replaced.
            var overwrite = true;

            if (Overwrite.IsNotNullOrEmpty())
            {
                // bool.Parse accepts only "True" or "False" in any letter case; any other text
                // throws.
                overwrite = bool.Parse(Overwrite);
            }

            Result.Set(context, file.FileCopy(newFile, overwrite));
        }
    }
}
