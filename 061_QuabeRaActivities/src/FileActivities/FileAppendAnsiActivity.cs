using System.Activities;
using System.Activities.Presentation;
using System.IO;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FileActivities
{
    [Activity("Append Text")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileAppendAnsiActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<FileItem> File { get; set; }

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        public FileAppendAnsiActivity()
        {
            // The display name comes from the Activity attribute.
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
            var text = Text.Get(context);

            // The text goes to the item as given, with no charset argument, unlike Append CharSet
            // Text.
            Result.Set(context, file.AppendText(text));
        }
    }
}
