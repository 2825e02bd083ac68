/*
 * Makes sure a folder exists and returns a DirectoryItem for it, creating the folder only when
 * DirectoryItem.DirectoryExists reports it absent.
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
    [Activity("Create Folder")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class DirectoryCreateActivity : NativeActivity<DirectoryItem>
    {
        [RequiredArgument]
        public InArgument<String> Directory { get; set; }

        public DirectoryCreateActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string directory = Directory.Get(context);
            DirectoryItem item = null;
            // An existing folder is not created again; it is only wrapped in a new DirectoryItem,
            // so either branch leaves a DirectoryItem in the result.
            if (!DirectoryItem.DirectoryExists(directory))
                item = DirectoryItem.DirectoryCreate(directory);
            else
                item = new DirectoryItem(directory);
            Result.Set(context, item);
        }
    }
}
