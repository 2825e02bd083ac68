/*
 * Returns the current user's Videos folder path as a string result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.FileActivities;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Get Videos Folder Path")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class MyVideosPathActivity : NativeActivity<String>
    {
        public MyVideosPathActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // GetFolderPath is passed MyVideos; when that folder does not physically exist the
            // result is an empty string rather than an exception.
            string result = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
            Result.Set(context, result);
        }
    }
}
