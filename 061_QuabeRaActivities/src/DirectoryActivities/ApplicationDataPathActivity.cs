/*
 * Returns the current user's roaming application data folder path as a string result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.FileActivities;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Get ApplicationData Folder Path")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class ApplicationDataPathActivity : NativeActivity<String>
    {
        public ApplicationDataPathActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // GetFolderPath returns an empty string instead of a path when the folder does not
            // physically exist, and that empty string is passed on as the result.
            string result = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            Result.Set(context, result);
        }
    }
}
