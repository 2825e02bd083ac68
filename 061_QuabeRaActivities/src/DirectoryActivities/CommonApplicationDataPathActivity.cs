/*
 * Returns the machine-wide application data folder, shared by all users, as the activity's string
 * result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.FileActivities;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Get CommonApplicationData Folder Path")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class CommonApplicationDataPathActivity : NativeActivity<String>
    {
        public CommonApplicationDataPathActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // No inputs are read, so the path depends only on the machine running the workflow; a
            // missing folder yields an empty string from GetFolderPath.
            string result = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            Result.Set(context, result);
        }
    }
}
