/*
 * Loops over the entries of a ZipItem on top of ForActivity. Execute sets count from the item's
 * FileCount and then delegates to the base. NextAvailable compares currentIndex with that count,
 * and GetCurrentIndex fetches the entry at currentIndex.
 */
using System.Activities;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.ZipActivities
{
    [Activity("Loop Zip Files")]
    public sealed class ZipEntryLoopActivity : ForActivity<ZipEntryItem>
    {
        [RequiredArgument]
        public InArgument<ZipItem> Zip { get; set; }

        //-------------------------------------------------------------------------------------------------------------
        public ZipEntryLoopActivity()
        {
            this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override ZipEntryItem GetCurrentIndex(NativeActivityContext context)
        {
            var zip = Zip.Get(context);

            // Zip is re-read on every call, and the entry is fetched through the positional
            // overload of GetFileItem rather than the name-based one.
            return (zip.GetFileItem(currentIndex));
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override void Execute(NativeActivityContext context)
        {
            var zip = Zip.Get(context);
            // A null Zip sets count to 0 instead of reading FileCount from a missing object.
            if (zip == null)
            {
                count = 0;
            }
            else
            {
                count = zip.FileCount;
            }

            // count has to be assigned before base.Execute, so the base run works against this
            // execution's entry count rather than a value left from an earlier run.
            base.Execute(context);
        }

        //-------------------------------------------------------------------------------------------------------------
        protected override bool NextAvailable(NativeActivityContext context)
        {
            // Returns true while currentIndex is below count. With count 3 that allows positions
            // 0, 1 and 2 and stops at 3; with count 0 it returns false for any non-negative index.
            if (currentIndex < count)
            {
                return (true);
            }
            return (false);
        }

    }
}
