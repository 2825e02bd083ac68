/*
 * Extracts a ZipItem into the Directory argument through Unzip and returns that call's boolean.
 * Overwriting existing files defaults to true and is overridden only by the literal
 * ReplaceExisting string.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("UnZip File")]
    public sealed class UnzipActivity :
        NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        [RequiredArgument]
        public InArgument<string> Directory { get; set; }

        /// <summary>
        /// A plain string rather than an InArgument, so it is a design-time constant and cannot
        /// come from a workflow variable.
        /// </summary>
        public string ReplaceExisting { get; set; }
        //-------------------------------------------------------------------------------------------------------------
        public UnzipActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            var dir = Directory.Get(context);
            bool replaceFlag = true;
            // Unset or empty keeps replaceFlag true. "False" or "false" gives false. Any other
            // text, such as "no" or "0", makes bool.Parse throw and faults the step.
            if (ReplaceExisting.IsNotNullOrEmpty())
            {
                replaceFlag = bool.Parse(ReplaceExisting);
            }
            // Unzip's return is stored in Result as the boolean output.
            Result.Set(context, zip.Unzip(dir, replaceFlag));
        }

    }
}
