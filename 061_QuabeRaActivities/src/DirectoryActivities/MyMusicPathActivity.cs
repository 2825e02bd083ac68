/*
 * Returns the current user's Music folder path as a string result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.FileActivities;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Get Music Folder Path")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class MyMusicPathActivity : NativeActivity<String>
    {
        public MyMusicPathActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // No arguments are read; GetFolderPath is asked for MyMusic, and an empty string
            // results if the folder does not exist.
            string result = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
            Result.Set(context, result);
        }
    }
}
