using System.Activities;
using System.Activities.Presentation;
using System.IO;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FileActivities
{
    [Activity("Append CharSet Text")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileAppendTextActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<FileItem> File { get; set; }

        [RequiredArgument]
        public InArgument<string> Text { get; set; }

        [RequiredArgument]
        public InArgument<string> CharSet { get; set; }

        public FileAppendTextActivity()
        {
            // The display name is taken from the Activity attribute.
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
            var charSet = CharSet.Get(context);

            // The charset string goes to the item as given; this step does not check it.
            Result.Set(context, file.AppendText(text, charSet));
        }
    }
}
