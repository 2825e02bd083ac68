/*
 * Joins a folder path and a file name with Path.Combine and returns the combined path.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.IO;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.FileActivities;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Path Combine")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class PathCombineActivity : NativeActivity<String>
    {
        [RequiredArgument]
        public InArgument<String> Directory { get; set; }
        [RequiredArgument]
        public InArgument<String> File { get; set; }

        public PathCombineActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string file = File.Get(context);
            string dir = Directory.Get(context);
            // Path.Combine adds a separator only when needed, so "C:\data" and "a.txt" give
            // "C:\data\a.txt"; if File is itself rooted, the Directory part is dropped.
            string result = Path.Combine(dir, file);
            Result.Set(context, result);
        }
    }
}
