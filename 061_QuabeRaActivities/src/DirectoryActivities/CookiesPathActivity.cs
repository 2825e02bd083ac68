/*
 * Returns the path of the current user's Internet cookies folder as a string result.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.FileActivities;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Get Cookies Folder Path")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class CookiesPathActivity : NativeActivity<String>
    {
        public CookiesPathActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // If the system has no such folder, GetFolderPath returns an empty string, which is
            // set as the result unchanged.
            string result = Environment.GetFolderPath(Environment.SpecialFolder.Cookies);
            Result.Set(context, result);
        }
    }
}
