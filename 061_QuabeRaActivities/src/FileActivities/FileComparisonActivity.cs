using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.FileActivities
{
    [Activity("Compare Files")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class FileComparisonActivity : NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<string> FileOne { get; set; }

        [RequiredArgument]
        public InArgument<string> FileTwo { get; set; }

        public FileComparisonActivity()
        {
            // The display name is read from the Activity attribute.
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        ///     Called when Execute is called on a wrapped leaf activity. Once the declared
        ///     Context is populated (by wrapping the execution or otherwise) its logic can
        ///     be executed.
        /// </summary>
        /// <param name="context"></param>
        protected override void Execute(NativeActivityContext context)
        {
            var one = FileOne.Get(context);
            var two = FileTwo.Get(context);

            // Takes two paths rather than open items, so neither file has to be opened first.
            Result.Set(context, FileItem.FileComparison(one, two));
        }
    }
}
