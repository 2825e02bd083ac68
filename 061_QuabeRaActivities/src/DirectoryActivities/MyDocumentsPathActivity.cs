/*
 * Returns the current user's Documents folder path as the activity's string result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.FileActivities;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Get Documents Folder Path")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class MyDocumentsPathActivity : NativeActivity<String>
    {
        public MyDocumentsPathActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // SpecialFolder.Personal has the same value as MyDocuments, so this reads the
            // Documents folder; an absent folder comes back as an empty string.
            string result = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Result.Set(context, result);
        }
    }
}
