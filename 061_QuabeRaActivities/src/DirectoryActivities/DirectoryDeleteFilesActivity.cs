/*
 * Deletes the files inside a folder via DirectoryItem.DeleteDirFiles and returns its success flag
 * as a Boolean result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.FileActivities;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Delete All Files in Folder")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class DirectoryDeleteFilesActivity : NativeActivity<Boolean>
    {
        [RequiredArgument]
        public InArgument<String> Directory { get; set; }

        public DirectoryDeleteFilesActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string directory = Directory.Get(context);
            // A folder that DirectoryExists reports missing leaves the result at false without
            // calling DeleteDirFiles, so false covers both a missing folder and a failed delete.
            bool result = false;
            if (DirectoryItem.DirectoryExists(directory))
                result = new DirectoryItem(directory).DeleteDirFiles();
            Result.Set(context, result);
        }
    }
}
