/*
 * Extracts only the entries matching a pattern from a ZipItem into a directory and returns the
 * boolean from UnzipMatchingPattern. Replacing existing files defaults to true unless the string
 * ReplaceExisting says otherwise.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("UnZip Matching Pattern")]
    public sealed class UnzipMatchingPatternActivity :
        NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        [RequiredArgument]
        public InArgument<string> Directory { get; set; }

        [RequiredArgument]
        public InArgument<string> Pattern { get; set; }

        /// <summary>
        /// Set as literal text in the designer, not bound at run time, and parsed afresh on each
        /// execution.
        /// </summary>
        public string ReplaceExisting { get; set; }
        //-------------------------------------------------------------------------------------------------------------
        public UnzipMatchingPatternActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            var pattern = Pattern.Get(context);
            var dir = Directory.Get(context);
            bool replaceFlag = true;
            // Empty keeps the default true. "true" or "false" in any letter case is accepted.
            // Anything else makes bool.Parse throw a FormatException.
            if (ReplaceExisting.IsNotNullOrEmpty())
            {
                replaceFlag = bool.Parse(ReplaceExisting);
            }
            // The call takes directory, pattern and flag in that order, not the order they are
            // read above. The pattern syntax is whatever UnzipMatchingPattern accepts.
            Result.Set(context, zip.UnzipMatchingPattern(dir, pattern, replaceFlag));
        }

    }
}
