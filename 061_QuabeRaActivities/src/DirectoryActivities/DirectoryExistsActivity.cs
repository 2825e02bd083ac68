/*
 * Reports, as a Boolean result, whether the folder named by the Directory argument exists
 * according to DirectoryItem.DirectoryExists.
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
    [Activity("Folder Exists Check")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class DirectoryExistsActivity : NativeActivity<Boolean>
    {
        [RequiredArgument]
        public InArgument<String> Directory { get; set; }
        public DirectoryExistsActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            string directory = Directory.Get(context);
            // The check only reads state; its Boolean is set directly as the result, with no
            // wrapping or fallback value.
            Result.Set(context, DirectoryItem.DirectoryExists(directory));
        }
    }
}
