/*
 * Adds the files of a directory that match a pattern to a ZipItem and returns the boolean from the
 * three-argument AddDirectory. Recursion defaults to true, and the string Recursive property may
 * override it.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Add Matching Pattern")]
    public sealed class AddDirectoryPatternActivity :
        NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        [RequiredArgument]
        public InArgument<string> Directory { get; set; }

        [RequiredArgument]
        public InArgument<string> Pattern { get; set; }

        /// <summary>
        /// Plain string rather than an InArgument, so its value is set in the designer and cannot
        /// come from a workflow variable.
        /// </summary>
        public string Recursive { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public AddDirectoryPatternActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            var dir = Directory.Get(context);
            var pattern = Pattern.Get(context);

            bool recur = true;
            // With Recursive unset, recur stays true. With "False" or "false" it becomes false.
            // Other text, for example "0", makes bool.Parse throw.
            if (Recursive.IsNotNullOrEmpty())
            {
                recur = bool.Parse(Recursive);
            }

            // The pattern is passed last, after dir and recur. Its matching syntax is whatever
            // this AddDirectory overload accepts.
            Result.Set(context, zip.AddDirectory(dir, recur, pattern));
        }

    }
}
