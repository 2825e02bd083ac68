/*
 * Adds a directory to a ZipItem through AddDirectory and returns that call's boolean as Result.
 * Recursion is on by default and can be switched off only through the plain string Recursive
 * property.
 */
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Add Directory")]
    public sealed class AddDirectoryActivity :
        NativeActivity<bool>
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        [RequiredArgument]
        public InArgument<string> Directory { get; set; }

        /// <summary>
        /// Recursive is a literal string, not an InArgument, so it is fixed at design time and
        /// cannot be bound to a workflow variable.
        /// </summary>
        public string Recursive { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public AddDirectoryActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            var dir = Directory.Get(context);

            bool recur = true;
            // Null or empty text keeps recur true. Text like "false" sets it false. Anything
            // bool.Parse rejects, such as "no", throws a FormatException and faults the step.
            if (Recursive.IsNotNullOrEmpty())
            {
                recur = bool.Parse(Recursive);
            }

            Result.Set(context, zip.AddDirectory(dir, recur));
        }

    }
}
