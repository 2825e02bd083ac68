using System;
using System.Activities;
using System.Activities.Presentation;
using System.IO;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FileActivities
{
    [Activity("Append New Line")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileAppendNewLineActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<FileItem> File { get; set; }

        public FileAppendNewLineActivity()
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
            // Writes Environment.NewLine, which is CRLF on Windows.
            Result.Set(context, file.AppendText(Environment.NewLine));
        }
    }
}
