/*
 * Returns the current user's desktop folder path as the activity's string result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.FileActivities;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Get Desktop Folder Path")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class DesktopPathActivity : NativeActivity<String>
    {
        public DesktopPathActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // DesktopDirectory names the physical folder holding desktop files, not the virtual
            // Desktop shell root; a missing folder gives an empty string.
            string result = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            Result.Set(context, result);
        }
    }
}
