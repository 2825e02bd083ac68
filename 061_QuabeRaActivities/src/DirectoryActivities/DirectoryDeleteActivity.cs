/*
 * Deletes a folder through DirectoryItem and returns whether the delete reported success.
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
    [Activity("Delete Folder")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class DirectoryDeleteActivity : NativeActivity<Boolean>
    {
        /// <summary>
        /// Path text of the folder to delete; workflow validation flags the activity if this is
        /// left unbound.
        /// </summary>
        [RequiredArgument]
        public InArgument<String> Directory { get; set; }
        
        public DirectoryDeleteActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string directory = Directory.Get(context);
            // The result starts false and is replaced only when DirectoryExists is true, so a
            // missing folder gives false without reaching DirectoryDelete.
            bool result = false;
            if (DirectoryItem.DirectoryExists(directory))
                result = new DirectoryItem(directory).DirectoryDelete();
            Result.Set(context, result);
        }
    }
}
