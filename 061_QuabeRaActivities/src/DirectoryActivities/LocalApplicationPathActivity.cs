/*
 * Returns the current user's local, non-roaming application data folder path as a string result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.FileActivities;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Get LocalApplication Folder Path")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class LocalApplicationPathActivity : NativeActivity<String>
    {
        public LocalApplicationPathActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // LocalApplicationData differs from ApplicationData in that it stays on this machine;
            // GetFolderPath gives an empty string if the folder is absent.
            string result = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            Result.Set(context, result);
        }
    }
}
